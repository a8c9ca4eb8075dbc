using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using GARTEDOR.BaseUI;
using GARTEDOR.BaseUI.CommonRemark;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.PriceTypeUI;
using GARTEDOR.Report.Sale;
using GARTEDOR.UtilityControls;
using Xunit;

namespace GARTEDOR.Tests
{
    public class BaseUITests
    {
        private class ActionForm : BaseForm
        {
            public string Called;
            private void Add(string item) { Called = "Add:" + item; }
            private void Modify(string item, int version) { Called = "Modify:" + item + version; }
        }

        // The action named in the form parameter runs with the parameters passed on.
        [Fact]
        public void InvokeActionMatchesParameters()
        {
            using (ActionForm form = new ActionForm())
            {
                Assert.True(form.InvokeAction("Modify", new object[] { "A", 2 }));
                Assert.Equal("Modify:A2", form.Called);
                Assert.True(form.InvokeAction("Add", null));
                Assert.Equal("Add:", form.Called);
                Assert.False(form.InvokeAction("Delete", null));
            }
        }

        private class NoStateBill : BillBaseForm
        {
            public bool Modified(object master) { MasterSource.DataSource = master; return IsDataModified(); }
        }

        // A bill editor that keeps no edit state (批发报价单's 修改) holds an unsaved change once its record is changed, so
        // 关闭 asks; the record as it came holds none.
        [Fact]
        public void BillWithoutEditStateHoldsItsChangedRecord()
        {
            using (NoStateBill form = new NoStateBill())
            {
                SaleQuote quote = new SaleQuote();
                Assert.False(form.Modified(quote));
                quote.Remark = "note";
                Assert.True(form.Modified(quote));
            }
        }

        private class BillQuery
        {
            public string BillDate1;
            public string BillDate2;
        }

        // A month range fills the request from the first day 00:00:00 to the last day 23:59:59.
        [Fact]
        public void DateSelectorMonthMapsToRequest()
        {
            using (Panel panel = new Panel())
            {
                DateSelector selector = new DateSelector();
                selector.Name = "txtBillDate";
                selector.BeginDateFieldName = "BillDate1";
                selector.EndDateFieldName = "BillDate2";
                panel.Controls.Add(selector);
                selector.DateSelectorType = DateSelectorType.本月;
                BillQuery query = panel.Map<BillQuery>();
                DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Assert.Equal(first.ToString("yyyy-MM-dd 00:00:00"), query.BillDate1);
                Assert.Equal(first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59"), query.BillDate2);

                selector.DateSelectorType = DateSelectorType.None;
                Assert.Null(panel.Map<BillQuery>().BillDate1);
            }
        }

        // 采购退货 › 修改 › 关闭 with nothing changed: closing validates the bill's remark box, whose binding writes
        // back what it holds; an empty remark (null) stays null, so the bill isn't taken for changed.
        [Fact]
        public void EmptyRemarkLeavesBillUnchanged()
        {
            StoIo bill = ValidateBound(new RemarkEdit(), "Remark", "Remark");
            Assert.Null(bill.Remark);
            Assert.False(bill.IsModified);
        }

        // 调出单 › 新增 › 关闭 with nothing typed: closing validates the bill's state seal, which only shows the state and
        // writes nothing back; the new bill's empty state name (null) stays null, so the bill isn't taken for changed.
        [Fact]
        public void EmptySealLeavesBillUnchanged()
        {
            StoIo bill = ValidateBound(new SealEx(), "SealText", "StateNameOfState");
            Assert.Null(bill.StateNameOfState);
            Assert.False(bill.IsModified);
        }

        // A new bill's field bound to the control on a shown form, validated as closing the form does
        static StoIo ValidateBound(Control control, string property, string member)
        {
            using (Form form = new Form())
            {
                StoIo bill = new StoIo();
                form.Controls.Add(control);
                control.DataBindings.Add(new Binding(property, new BindingSource { DataSource = bill }, member, true));
                form.Show();
                bill.IsModified = false;
                Assert.True(form.ValidateChildren());
                return bill;
            }
        }

        // 执行调价 › a 调价单 opened for 审核 (view state): its 备注 box is read-only as the other inputs are; in edit state it takes typing again.
        [Fact]
        public void RemarkFollowsTheBillsViewState()
        {
            using (GoodsPriceAdjustEditForm form = new GoodsPriceAdjustEditForm())
            {
                RemarkEdit remark = (RemarkEdit)typeof(GoodsPriceAdjustEditForm).GetField("remarkEdit1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                typeof(BillBaseForm).GetMethod("SetViewState", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.True(remark.ReadOnly);
                typeof(BillBaseForm).GetMethod("SetEditState", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.False(remark.ReadOnly);
            }
        }

        private class HiddenLastActionForm : ToolbarBaseForm
        {
            [MethodProperty(MethodName = "隐藏", Sequence = 20000, ShowInToolbar = false)]
            private void Hidden() { }
        }

        // An action kept off the toolbar gets no button even when it sorts last; 关闭 before it still gets one.
        [Fact]
        public void LastActionHiddenFromTheToolbarGetsNoButton()
        {
            using (HiddenLastActionForm form = new HiddenLastActionForm())
            {
                form.BuildToolbar();
                string[] names = form.BarManager.Items.Cast<DevExpress.XtraBars.BarItem>().Select(i => i.Name).ToArray();
                Assert.DoesNotContain("actionHidden", names);
                Assert.Contains("actionCloseForm", names);
            }
        }

        // A toolbar disabled as a whole keeps 关闭 usable.
        [Fact]
        public void DisabledToolbarKeepsCloseEnabled()
        {
            using (HiddenLastActionForm form = new HiddenLastActionForm())
            {
                form.Toolbar.Disable();
                Assert.True(form.BarManager.Items.Cast<BarItem>().Single(i => i.Name == "actionCloseForm").Enabled);
            }
        }

        [ModuleInfo(ModuleName = "工具栏")]
        private class MenuModuleForm : ToolbarBaseForm
        {
            [MethodProperty(MethodName = "修改")]
            private void Modify() { }
        }

        // A module of the menu turned to view state for a user without its 修改 right: 修改 stays disabled, as in edit state.
        [Fact]
        public void ViewStateKeepsAnUnpermittedButtonDisabled()
        {
            ModuleInfoAnalyse.Instance.Analyse(typeof(MenuModuleForm).Assembly.Location);
            using (MenuModuleForm form = new MenuModuleForm())
            {
                form.FormState = FormStateType.View;
                Assert.False(form.BarManager.Items.Cast<BarItem>().Single(i => i.Name == "actionModify").Enabled);
            }
        }

        // 商品销售毛利表, a report of the main window: its own 导出 is under 常用 with the other common actions.
        [Fact]
        public void CommonActionOfAMainWindowModuleIsUnderCommon()
        {
            ModuleInfoAnalyse.Instance.Analyse(typeof(Sale009Form).Assembly.Location);
            using (Sale009Form form = new Sale009Form())
            {
                form.BuildToolbar();
                BarSubItem common = form.BarManager.Items.OfType<BarSubItem>().Single(i => i.Caption == "常用");
                Assert.Contains(common.LinksPersistInfo.Cast<LinkPersistInfo>(), l => l.Item.Caption == "导出");
            }
        }

        // RemoveButton with the 常用 action takes its sub-menu off the toolbar, as it does a button.
        [Fact]
        public void RemovedSubMenuIsHidden()
        {
            using (HiddenLastActionForm form = new HiddenLastActionForm())
            {
                form.Toolbar.RemoveButton((MethodInvoker)Delegate.CreateDelegate(typeof(MethodInvoker), form, "Common"));
                Assert.Equal(BarItemVisibility.Never, form.BarManager.Items.OfType<BarSubItem>().Single(i => i.Caption == "常用").Visibility);
            }
        }

        // 员工资料 › 新增: the 备注 box is entered and left for the next field; it loses the focus colour again.
        [Fact]
        public void RemarkBoxLosesFocusColourOnLeave()
        {
            using (MemoEditEx memo = new MemoEditEx())
            {
                System.Drawing.Color normal = memo.BackColor;
                typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(memo, new object[] { EventArgs.Empty });
                Assert.Equal(ControlCommonDefine.FocusColor, memo.BackColor);
                typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(memo, new object[] { EventArgs.Empty });
                Assert.Equal(normal, memo.BackColor);
            }
        }
    }
}
