/*
 * Loads VIP rows from an Excel sheet into a grid and sends them to the server in one request.
 * ImportExcel fills the list the grid is bound to, and Save posts that list, passes the server's
 * returned list to the callback given to Show and closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.VIPManageUI
{
    /// <summary>
    /// 导入VIP资料：Excel 的每行（卡号、姓名、手机、性别、生日、地址）为一位已开通的VIP，保存后交给打开者
    /// </summary>
    public class VipImpotForm : ListBaseForm
    {
        /// <summary>
        /// Receives the saved VIPs as returned by the server, not the locally built list.
        /// </summary>
        public delegate void AfterImportVIPListHandler(VipList lst);

        private VipList list = new VipList();
        private AfterImportVIPListHandler afterImport;

        public VipImpotForm()
        {
            Text = lblTitle.Caption = "导入VIP资料";
            ClientSize = new Size(720, 460);
            StartPosition = FormStartPosition.CenterParent;
            pnlBase.Visible = false;
            AddBillGrid("VipNo", "卡号", "VipName", "姓名", "Mobile", "手机", "Sex", "性别", "BirthdayText", "生日", "Address", "地址");
            bindingSource.DataSource = list;
        }

        public static void Show(IWin32Window owner, AfterImportVIPListHandler afterImport)
        {
            using (VipImpotForm form = new VipImpotForm())
            {
                form.afterImport = afterImport;
                form.ShowDialog(owner);
            }
        }

        [MethodProperty(MethodName = "导入Excel", Sequence = 1, Image = "Export")]
        private void ImportExcel()
        {
            // A null table leaves the current list untouched.
            DataTable dt = DataImportUtil.ImportExcel();
            if (dt == null) return;
            // Each import replaces whatever an earlier import loaded.
            list.Clear();
            foreach (DataRow row in dt.Rows)
            {
                Vip vip = new Vip();
                vip.VipId = Sequence.NewKey();
                // Column 0 feeds both card numbers; an empty cell gives "" and the row is dropped
                // at the end of the loop.
                vip.VipNo = vip.VipInnerNo = Convert.ToString(row[0]).Trim();
                vip.VipName = Cell(row, 1);
                vip.Mobile = Cell(row, 2);
                vip.Sex = Cell(row, 3);
                DateTime birthday;
                // Birthday is set only when the text parses, while BirthdayText keeps the raw cell
                // text either way, so an unparsable date still shows in the grid.
                if (DateTime.TryParse(Cell(row, 4), out birthday)) vip.Birthday = birthday;
                vip.BirthdayText = Cell(row, 4);
                vip.Address = Cell(row, 5);
                vip.IsUsed = 1;
                vip.ApplyDate = vip.CreatedTime = Global.Now;
                vip.CreatedBy = Global.User.EmpName;
                vip.CompanyId = Global.User.ComId;
                if (!string.IsNullOrEmpty(vip.VipNo)) list.Add(vip);
            }
            // Makes the grid reread the list after it was changed in place.
            bindingSource.ResetBindings(false);
        }

        private static string Cell(DataRow row, int index)
        {
            // Returns null when the sheet has fewer columns than index.
            return index < row.Table.Columns.Count ? Convert.ToString(row[index]).Trim() : null;
        }

        [MethodProperty(MethodName = "保存", Sequence = 2, Image = "Save")]
        private void Save()
        {
            if (list.Count == 0)
            {
                CommonTools.ShowWarning("请先导入Excel。");
                return;
            }
            Response<VipList> response = Rpc.Call<VipList>(new VipCardListRequest { ActionMode = VipCardListRequest.ActionType.SaveImport, VipList = list });
            if (!response.IsDone)
            {
                CommonTools.ShowError(response.Exception);
                return;
            }
            // The count shown comes from the server's returned list.
            CommonTools.ShowMsg("已导入{0}位VIP。", response.Value.Count);
            if (afterImport != null) afterImport(response.Value);
            // Setting DialogResult closes the modal dialog, which Show then disposes.
            DialogResult = DialogResult.OK;
        }
    }
}
