/*
 * Goods entry bar for the POS screen. The cashier types or scans a code into txtGoodsNo and picks
 * a search mode in imageComboBoxEdit1, and Enter passes both to PosExecuteHandler.GoodsNoInput_new
 * along with the shared PosContext singleton. The box's ReadOnly is bound through bsUIPO to the
 * context's UIPO, and it is also set directly on ActionChanged or through SetReadOnly. The Down
 * arrow hands focus to the sale detail.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public partial class GoodsInputCtl : UserControl, IGoodsInputer
    {
        public GoodsInputCtl()
        {
            InitializeComponent();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Singleton<PosContext>.Instance.ActionChanged += new PosContext.ActionChangedHander(Instance_ActionChanged);
            // Replaces the designer's type-only source with the live UIPO, so the ReadOnly binding
            // follows IsInputGoodsNoReadOnly.
            bsUIPO.DataSource = Singleton<PosContext>.Instance.UIPO;

            // On the s10N800_600 size, fonts shrink and both controls shift up, and the text box
            // also shifts 50 pixels left.
            if (GARTEDOR.CommonData.Global.MonitorSize == CommonData.Global.MonitorSizeType.s10N800_600)
            {
                imageComboBoxEdit1.Font = new System.Drawing.Font("Tahoma", 10.5f);
                imageComboBoxEdit1.Size = new System.Drawing.Size(imageComboBoxEdit1.Size.Width - 50, 36);
                imageComboBoxEdit1.Location = new System.Drawing.Point(imageComboBoxEdit1.Location.X, imageComboBoxEdit1.Location.Y - 10);

                txtGoodsNo.Font = new System.Drawing.Font("Tahoma", 12.5f);
                txtGoodsNo.Location = new System.Drawing.Point(txtGoodsNo.Location.X - 50, txtGoodsNo.Location.Y - 5);
            }
        }

        void Instance_ActionChanged(PosContext ctx, PosActionEnu action)
        {
            switch (action)
            {
                case PosActionEnu.无原单退货:
                case PosActionEnu.返回录入状态:
                    this.txtGoodsNo.ReadOnly = false;
                    this.txtGoodsNo.Focus();
                    break;

                // Return mode locks entry and drops any partial code.
                case PosActionEnu.退货:
                    this.txtGoodsNo.ReadOnly = true;
                    this.txtGoodsNo.Text = "";
                    break;
            }
        }
        public void SetReadOnly(bool readOnly)
        {
            this.txtGoodsNo.ReadOnly = readOnly;
            this.txtGoodsNo.Text = "";
        }
        private void txtGoodsNo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.Return:
                    string barcode = this.txtGoodsNo.Text.Trim();
                    // Enter on a blank or all-space box does nothing.
                    if (String.IsNullOrEmpty(barcode)) return;
                    // EditValue holds an item value: "barcode" (the default), "pinyinma",
                    // "goodsname" or "all".
                    string type = this.imageComboBoxEdit1.EditValue.ToString();
                    PosExecuteHandler.GoodsNoInput_new(this,
                        barcode, type, Singleton<PosContext>.Instance);
                    // Either clear the box for the next scan, or select the code so that typing
                    // replaces it.
                    if (GARTEDOR.CommonData.Global.BizParamConfig.PosClearBarcodeBool)
                    {
                        this.txtGoodsNo.Text = "";
                    }
                    else
                    {
                        this.txtGoodsNo.SelectAll();
                    }
                    break;
                case Keys.Down:
                    Singleton<PosContext>.Instance.RetailPosForm.SetDetailFocus();
                    break;
            }
        }

        public void SetFocus()
        {
            this.txtGoodsNo.Focus();
            this.txtGoodsNo.SelectAll();
        }

    }
}
