using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.UtilityTools;
using GARTEDOR.VIPManageUI;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// The VIP screens (GARTEDOR.VIPManageUI) as the back office runs them, against the application server stand-in.
    /// </summary>
    public class VipJobTests : IClassFixture<AppServerFixture>
    {
        private readonly AppServerFixture fixture;

        public VipJobTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
            LoginResponse login = fixture.Login("admin", "123");
            Global.Login(login);
            Global.User = login.EmpInfo;
            Global.BizParamConfig.Copy(login.BizParamConfig);
            Global.ExecutingForm = new MainForm();
        }

        /// <summary>
        /// Runs show, which opens a dialog of type T; once it is up, act runs on it. Every other modal form (a
        /// message or a question) is answered Yes, and its text is returned.
        /// </summary>
        private static List<string> Answer<T>(Action<T> act, Action show) where T : Form
        {
            List<string> messages = new List<string>();
            bool acted = false;
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                foreach (Form open in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (open is T && !acted && open.Visible)
                    {
                        acted = true;
                        open.BeginInvoke(act, open);
                    }
                    else if (open.Modal && !(open is T) && open.Visible)
                    {
                        string text = open.Text;
                        foreach (FieldInfo f in open.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            if (f.FieldType == typeof(string)) text += " " + f.GetValue(open);
                        messages.Add(text);
                        foreach (Control button in open.Controls)
                            if (button is Button && (button.Text.Contains("Yes") || button.Text.Contains("OK"))) ((Button)button).PerformClick();
                    }
                }
            };
            timer.Start();
            try { show(); } finally { timer.Dispose(); }
            return messages;
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        // 开通 in VipViewForm saves a new VIP; VipListForm's 查询 finds it by its card number; 修改 changes the mobile.
        [Fact]
        public void VipIsAddedFoundAndChanged()
        {
            Vip target = new Vip { VipNo = "V100", VipName = "赵六", VipTypeId = "VT0001", Birthday = new DateTime(2000, 1, 1) };
            Assert.Empty(Answer<VipViewForm>(f => f.InvokeAction("Save", null), () => Assert.True(VipViewForm.InitOpen(null, target))));
            using (VipListForm list = new VipListForm())
            {
                list.Show();
                ((TextEdit)list.Controls.Find("txtVipNo", true)[0]).Text = "V100";
                list.InvokeAction("Query", null);
                VipSimpleList found = (VipSimpleList)((BindingSource)((GridControl)list.Controls.Find("grdList", true)[0]).DataSource).DataSource;
                Assert.Equal("赵六", Assert.Single(found).VipName);
                Assert.Equal(1, found[0].IsUsed);
            }
            Vip saved = VipProxy.GetWith(target.VipId);
            Assert.Empty(Answer<VipViewForm>(f => { ((TextEdit)f.Controls.Find("txtMobile", true)[0]).EditValue = "13911112222"; f.InvokeAction("Save", null); },
                () => Assert.True(VipViewForm.InitModify(null, saved))));
            Assert.Equal("13911112222", VipProxy.GetWith(target.VipId).Mobile);
        }

        // 批量升级 (VIP升级记录): the new member whose cumulative integral meets the next level's apply standard is upgraded, with a record.
        [Fact]
        public void BatchUpgradeByIntegralIsRecorded()
        {
            using (VipupgradeListForm form = new VipupgradeListForm())
            {
                form.Show();
                Answer<VipupgradeListForm>(f => { }, () => form.InvokeAction("BatchUpgradeVIP", null));
            }
            Assert.Equal("VT0001", VipProxy.GetWithByVipNoAndCompanyId("V003", Global.User.ComId).VipTypeId);
            VipUpgrade record = Assert.Single(VipUpgradeProxy.SelectWith(SqlBuilder.Equal("vi.vip_no", "V003").ToString()));
            Assert.Equal("VT0003", record.OrgVipTypeId);
        }

        // VIP业务参数: the saved integral rate is the one the till reads at sign-in for its VIP discount and integral cash.
        [Fact]
        public void SavedVipParametersAreTheTillsAtSignIn()
        {
            using (VipParamConfigForm form = new VipParamConfigForm())
            {
                form.Show();
                Field<VipParamConfig>(form, "config").Integral2cashRate = 50;
                Answer<VipParamConfigForm>(f => { }, () => form.InvokeAction("Save", null));
            }
            Assert.Equal(50, fixture.Login("admin", "123").VipParamConfig.Integral2cashRate);
        }

        // SelectVipForm (the recommender's choice in VipViewForm): without a card number it warns and stays open.
        [Fact]
        public void SelectingAVipWithoutCardNumberShowsTheFormsMessage()
        {
            List<string> messages = Answer<SelectVipForm>(f =>
            {
                f.InvokeAction("btnOk_Click", new object[] { null, EventArgs.Empty });
                f.DialogResult = DialogResult.Cancel;
            }, () => { Vip vip; Assert.False(SelectVipForm.Get(out vip)); });
            Assert.Contains(messages, m => m.Contains("请先填写VIP卡号。"));
        }
    }
}
