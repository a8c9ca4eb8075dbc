/*
 * Edits the cash-receipt lines of one retail sale. ShowModify loads the bill by id and version,
 * binds the header and detail sources, enables the delete button and the amount column, then shows
 * the form modally. Each loaded detail's Changed event runs a check that resets an edited
 * FactAmount to 0 when its sign differs from UnMatchAmount or when the summed amounts exceed the
 * sale amount. Save commits pending edits, sends an Update request and, on success, passes the
 * returned VO to the refresh callback if one was given, then closes.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC;
using GARTEDOR.BLL;

namespace GARTEDOR.SalesUI
{
    [ModuleInfo(ModuleName = "零售管理.零售收银编辑", IsPop = true, IsShowInMenu = false, ModuleType = ModuleTypes.BillEdit)]
    public partial class RetailCashEditForm : GARTEDOR.BaseUI.BillBaseForm
    {
        /// <summary>
        /// Callback that receives the VO returned by a successful save.
        /// </summary>
        public delegate void RefreshHandler(StoIoVO vo);
        StoIoVO vo;
        RefreshHandler refreshHandler;
        public RetailCashEditForm()
        {
            InitializeComponent();
        }

        private FormParam formParam;
        public RetailCashEditForm(GARTEDOR.CommonData.FormParam formParam)
        {
            this.InitializeComponent();
            this.formParam = formParam;
        }

        public static void ShowModify(StoIo obj, RefreshHandler handler)
        {
            string msg = "";
            // On failure Get returns null and fills msg, which is shown instead of opening the
            // form.
            StoIoVO vo = StoIoHandler.Get(obj.BillId, obj.Version, out msg);
            if (vo != null)
            {
                using (RetailCashEditForm form = new RetailCashEditForm())
                {
                    form.refreshHandler = handler;
                    // vo must be set before BindUI, which reads both its header and its detail
                    // list.
                    form.vo = vo;
                    form.BindUI();
                    form.SetViewState();
                    form.btDelete.Buttons[0].Visible = true;
                    ControlUtil.SetColumnEditable(true, form.colFactAmount);
                    form.ShowDialog();
                }
            }
            else
            {
                CommonTools.ShowError(msg);
            }
        }

        private void BindUI()
        {
            this.MasterSource.DataSource = vo.StoIo;
            this.DetailSource.DataSource = vo.retailCashDetailList;

            // Only rows present when BindUI runs are subscribed here, so the checks below apply
            // just to those rows.
            foreach (RetailCashDetail detail in vo.retailCashDetailList)
            {
                detail.Changed += new RetailCashDetail.ChangedHandler(detail_Changed);
            }
        }

        void detail_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashDetail.EventFlag.FldFactAmount:
                    if (!MathUtil.SameSign(src.FactAmount, src.UnMatchAmount))
                    {
                        CommonTools.ShowWarning("本次收款金额正负数类型必须与未收款金额一致。");
                        src.FactAmount = 0;
                    }
                    // The sum is taken after any reset above, so a row zeroed for a wrong sign
                    // adds nothing. Example: sale amount 100.00 with rows 60 and 40.01 sums to
                    // 100.01, exceeding by 0.01 > 0.005, so the edited row is reset.
                    double sumFactAmount=vo.retailCashDetailList.SumThat(delegate(RetailCashDetail detail){
                            return detail.FactAmount;
                        });
                    // Tolerance is half a unit of the last money digit: with FormatMoneyPoint 2 it
                    // is 5 × 10^-3 = 0.005, so a sum exceeding the sale amount by 0.005 or less in
                    // magnitude is still accepted.
                    if (Math.Abs(sumFactAmount)
                        - Math.Abs(vo.Amount)
                        > 5 * Math.Pow(10, -Global.BizParamConfig.FormatMoneyPoint - 1))
                    {
                        CommonTools.ShowWarning("收款金额之和不能大于销售金额：[{0}]。",vo.Amount);
                        src.FactAmount = 0;
                        break;
                    }
                    break;
            }

        }

        [MethodProperty(MethodName = "保存", Sequence = 6F, FormState = FormStateType.Edit)]
        void Save()
        {
            // Moving focus off the grid lets its active cell editor post its value before both
            // sources end their edits.
            this.txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            if (!CommonTools.Confirm("是否保存零售单据的收银数据？"))
            {
                return;
            }

            // Audit fields are stamped only after the user confirms.
            vo.UpdatedBy = Global.User.EmpName;
            vo.UpdatedTime = Global.Now;

            Response<StoIoVO> result = Rpc.Call<StoIoVO>(new RetailCashRequest()
            {
                ActionMode = RetailCashRequest.ActionType.Update,
                StoIoVO = this.vo
            });
            if (result.IsDone)
            {
                CommonTools.ShowMsg("保存成功。");
                if (refreshHandler != null)
                    refreshHandler(result.Value);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                CommonTools.ShowError(result.Exception);
            }
        }

        /// <summary>
        /// Skips the base closing prompt and returns false when neither the header nor the detail
        /// list is modified.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            if (vo.StoIo.IsModified
                || vo.DetailList.IsModified)
            {
                return base.QueryFormClosing();
            }
            else
            {
                return false;
            }
        }

        private void btDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!CommonTools.Confirm("确定删除该收银明细？")) return;
            // Removes the focused row from the detail list; the sum check in detail_Changed is not
            // rerun.
            DetailSource.RemoveCurrent();
        }
    }
}
