/*
 * Modal dialog that edits a bulletin type's name, opened through two static entry points. Add and
 * Modify each create the form and point both the bulletinType field and the binding source at one
 * working object. They then show the dialog, and the OK button saves that object through
 * BulletinHandler. The dialog closes with OK only after a successful save, which is the only case
 * where the entry points return true.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI.CallBoard
{
    public partial class BulletinTypeEditForm : BaseForm
    {
        public BulletinTypeEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Working object shared by the binding source and the save handler; Add or Modify sets it
        /// before the dialog is shown.
        /// </summary>
        private BulletinType bulletinType = null;

        /// <summary>
        /// 新增
        /// </summary>
        public static bool Add(string parentId, out BulletinType bulletinType)
        {
            using (BulletinTypeEditForm frm = new BulletinTypeEditForm())
            {
                BulletinType _bulletinType = new BulletinType();
                _bulletinType.BulletinTypeId = Sequence.NewKey();
                _bulletinType.BulletinTypeNo = "-";
                _bulletinType.BulletinTypeName = "";
                _bulletinType.ParentId = parentId;
                frm.bulletinType = _bulletinType;
                frm.bindingSource1.DataSource = _bulletinType;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bulletinType = frm.bulletinType;
                    return true;
                }
            }

            // Reached on cancel or when the dialog closes without a successful save; the caller
            // then gets no object.
            bulletinType = null;
            return false;
        }

        /// <summary>
        /// 修改
        /// </summary>
        public static bool Modify(ref BulletinType bulletinType)
        {
            using (BulletinTypeEditForm frm = new BulletinTypeEditForm())
            {
                // Edits run on a copy, so cancelling leaves the caller's object as it was.
                BulletinType _bulletinType = bulletinType.Copy();
                frm.bulletinType = _bulletinType;
                frm.bindingSource1.DataSource = _bulletinType;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    bulletinType.Copy(frm.bulletinType);
                    return true;
                }
            }

            return false;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            bindingSource1.EndEdit();

            // DialogResult is set only when the save succeeds; otherwise the dialog stays open for
            // another try.
            if (BulletinHandler.SaveBulletinType(bulletinType))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
