using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using GARTEDOR.VIPManageUI;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// Screens opened as the back office opens them, signed in to the application server stand-in.
    /// </summary>
    public class ScreenTests : IClassFixture<AppServerFixture>
    {
        private readonly AppServerFixture fixture;

        public ScreenTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
        }

        private void SignIn()
        {
            LoginRequest request = new LoginRequest();
            request.LoginCode = "admin";
            request.CustomerCode = "DEMO";
            request.Host = "test-host";
            request.Mac = "00-11-22-33-44-55";
            request.Password = Security.MD5("123");
            request.ProjectId = "GARTEDOR.EShang";
            request.ProjectVersion = fixture.Settings.ServerVersion;
            request.ProjectPurview = "GARTEDOR.MainUI";
            Global.Login(Rpc.Call<LoginResponse>(request).Value);
            Global.ExecutingForm = new MainForm();
        }

        // VIP升级记录: the VIP type list comes into its combo on load; with this month (ESC:重置), a typed VIP number
        // and a chosen type, 查询 fills the grid with that VIP's upgrade records from the server.
        [Fact]
        public void VipUpgradeListShowsTheRecordsOfTheTypedVip()
        {
            SignIn();
            // a message box (the screen's error report) is closed, so a failing step fails the test instead of waiting
            Timer closer = new Timer();
            closer.Interval = 500;
            closer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal) open.Close();
                }
            };
            closer.Start();
            using (VipupgradeListForm form = new VipupgradeListForm())
            {
                form.Show();
                Application.DoEvents();
                form.InvokeAction("ResetControl", null);
                TextEdit vipNo = (TextEdit)form.Controls.Find("txtVipNo", true)[0];
                vipNo.Text = "V001";
                ComboBoxEdit vipType = (ComboBoxEdit)form.Controls.Find("cmbVipTypeId", true)[0];
                vipType.EditValue = "VT0002";
                Assert.Equal("金卡会员", vipType.Text);

                Assert.True(form.InvokeAction("Query", null));

                GridView view = (GridView)((GridControl)form.Controls.Find("grdList", true)[0]).MainView;
                Assert.Equal(1, view.RowCount);
                Assert.Equal("张三", view.GetRowCellValue(0, view.Columns["VipNameOfVi"]));
                Assert.Equal("普通会员", view.GetRowCellValue(0, view.Columns["VipTypeNameOfT1"]));
                Assert.Equal("V001", vipNo.Text);
            }
            closer.Dispose();
        }

        // 零售促销方案管理 keeps no edit state: opened and left untouched, it holds nothing unsaved (so closing asks no
        // 数据已经修改但还没有保存), though the promotion types' list came from the server row by row.
        [Fact]
        public void UntouchedPromotionSchemesHoldNothingUnsaved()
        {
            SignIn();
            using (GARTEDOR.SalesUI.RetailPromotion.RetailPromotionTypeManegerForm form = new GARTEDOR.SalesUI.RetailPromotion.RetailPromotionTypeManegerForm())
            {
                form.Show();
                Application.DoEvents();
                Assert.False((bool)typeof(BaseForm).GetMethod("IsDataModified", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            }
        }

        // 期初预收款 › 修改 of a bill paid by 银行转账 (02): the editor shows and keeps 02 (it put the first type, 现金, on
        // the bill it opened). The dialog is read and ended as saved by a timer; any other dialog is closed.
        [Fact]
        public void BeginningReceivedOpenedForModifyKeepsItsPaymentType()
        {
            SignIn();
            GARTEDOR.MOD.Received bill = new GARTEDOR.MOD.Received();
            bill.BillStateFlag = "NA";
            bill.ReceivedPaymentType = "02";
            object shown = null;
            Timer closer = new Timer();
            closer.Interval = 500;
            closer.Tick += delegate
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (!open.Modal) continue;
                    if (open is GARTEDOR.MainUI.FinReceivable.BeginningReceivedEditForm)
                    {
                        shown = ((BaseEdit)open.Controls.Find("cmePaymentType", true)[0]).EditValue;
                        open.DialogResult = DialogResult.OK;
                    }
                    else open.Close();
                }
            };
            closer.Start();
            Assert.True(GARTEDOR.MainUI.FinReceivable.BeginningReceivedEditForm.ShowModify(null, bill));
            closer.Dispose();
            Assert.Equal("02", shown);
            Assert.Equal("02", bill.ReceivedPaymentType);
        }
    }
}
