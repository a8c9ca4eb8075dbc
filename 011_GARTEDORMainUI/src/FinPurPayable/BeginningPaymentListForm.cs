using System;
using System.Drawing;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.FinPurPayable
{
    /// <summary>
    /// 期初预付款：单据类型为期初（QC）的预付款；新增、修改、审核在期初预付款编辑窗体中完成。
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.系统初始化.期初预付款", IsShowInMenu = true, Sequence = 6.7, Image = "付款单管理")]
    [ToolbarSequence(Actions = "查询,|,新增,修改,审核")]
    public class BeginningPaymentListForm : ListBaseForm
    {
        public BeginningPaymentListForm()
        {
            pnlBase.Visible = false;
            AddBillGrid("PaymentNo", "付款单号", "BillDate", "付款日期", "SupplierNameOfS", "供应商", "PaymentAmount", "付款金额",
                "UnUseAmount", "未用金额", "PaymentTypeNameOfT", "付款方式", "BillStateFlag", "状态", "CreatedBy", "建单人", "Remark", "备注");
            ClientSize = new Size(900, 600);
            Text = lblTitle.Caption = "期初预付款";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Query();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1d)]
        private void Query()
        {
            try
            {
                bindingSource.DataSource = PaymentProxy.SelectWith("p.bill_type_flag = 'QC'");
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
            }
        }

        [MethodProperty(MethodName = "新增", Separate = SeparatePos.Before, Sequence = 3d)]
        private void Add()
        {
            Payment obj = new Payment();
            obj.PaymentId = Guid.NewGuid().ToString();
            obj.BillDate = obj.CreatedTime = Global.Now;
            obj.EmpId = Global.User.EmpId;
            obj.CreatedBy = Global.User.EmpName;
            obj.BillTypeFlag = "QC";
            obj.BillStateFlag = "NA";
            obj.MatchedStateFlag = "N";
            if (BeginningPaymentEditForm.ShowAdd(this, obj))
                bindingSource.Add(obj);
        }

        [MethodProperty(MethodName = "修改", Sequence = 4d)]
        private void Modify()
        {
            Open(BeginningPaymentEditForm.ShowModify);
        }

        [MethodProperty(MethodName = "审核", Sequence = 5d)]
        private void Audit()
        {
            Open(BeginningPaymentEditForm.ShowAudit);
        }

        /// <summary>
        /// 未审核的当前预付款在编辑窗体中打开，保存后刷新当前行
        /// </summary>
        private void Open(System.Func<System.Windows.Forms.IWin32Window, Payment, bool> show)
        {
            Payment current = bindingSource.Current as Payment;
            if (current == null) return;
            if (current.BillStateFlag != "NA")
                CommonTools.ShowMsg("只有未审核的预付款才可以进行该操作！");
            else if (show(this, current))
                bindingSource.ResetCurrentItem();
        }
    }
}
