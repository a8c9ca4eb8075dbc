using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using GARTEDOR.CommonData;
using GARTEDOR.Login.LOGIN;
using GARTEDOR.BaseDocumentUI;
using GARTEDOR.MainUI.SYS;
using GARTEDOR.MainUI.SYS.Wizard;
using GARTEDOR.MainUI.FinReceivable;
using GARTEDOR.MainUI.Remind;
using GARTEDOR.MainUI.SysQuestion;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC.SYS;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>
    /// System administration and initialisation (GARTEDOR.MainUI): the screens' own code against the application server stand-in.
    /// </summary>
    public class SysJobTests : IClassFixture<AppServerFixture>
    {
        private readonly AppServerFixture fixture;

        public SysJobTests(AppServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>Signs in as the back office does (Global.Login, then the sign-in's user and rights), so the screens see them.</summary>
        private LoginResponse SignIn(string account, string password)
        {
            LoginResponse login = fixture.Login(account, password);
            if (login.Code != LoginResponse.CodeEnum.Ok) return login;
            Global.Login(login);
            typeof(LoginExecuteHandler).GetMethod("LoadUserInfo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new LoginExecuteHandler(), new object[] { login });
            // as the program does at its start: every module of the start-up folder (other tests analyse one assembly only),
            // and those this user may run (not those of an earlier sign-in)
            ModuleInfoAnalyse.Instance.Analyse();
            ModuleInfoAnalyse.Instance.AssignModulePrivilege();
            return login;
        }

        /// <summary>The texts of the message boxes Run closed.</summary>
        private readonly List<string> messages = new List<string>();

        /// <summary>Runs a screen's private member; message boxes it opens are closed (their texts kept in messages).</summary>
        private object Run(object target, string method, params object[] args)
        {
            Timer closer = new Timer();
            closer.Interval = 300;
            closer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!open.Modal) continue;
                    messages.Add(Texts(open));
                    open.Close();
                }
            };
            closer.Start();
            try
            {
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                    Array.ConvertAll(args, a => a.GetType()), null).Invoke(target, args);
            }
            finally
            {
                closer.Dispose();
            }
        }

        /// <summary>A form's texts; a message box's text is its field msgbox_text (Mono's MessageBoxForm).</summary>
        private static string Texts(Control control)
        {
            FieldInfo message = control.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return control.Text + " " + (message == null ? "" : message.GetValue(control)) + string.Concat(control.Controls.Cast<Control>().Select(c => " " + Texts(c)));
        }

        private static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        }

        private static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private static Employee NewUser(string empNo)
        {
            Employee user = new Employee();
            user.EmpId = Guid.NewGuid().ToString();
            user.EmpNo = empNo;
            user.EmpName = empNo;
            user.Password = Security.MD5("123");
            user.ComId = "COM0001";
            user.IsValid = 1;
            user.AllowLogin = 1;
            Assert.True(Rpc.Call<bool>(new EmployeeRequest { Action = EmployeeRequest.ActionType.Insert, Employee = user }).Value);
            return user;
        }

        // 用户权限管理: the action tree with only 基础资料 and 库存管理 ticked is saved for a new user, who then signs in with
        // just those rights; rights of a group the user joins count too.
        [Fact]
        public void AUserSignsInWithTheRightsGivenToItAndItsGroup()
        {
            SignIn("admin", "123");
            Employee user = NewUser("clerk");
            UserActionTree tree = new UserActionTree();
            tree.BuildTree();
            foreach (TreeListNode node in tree.Nodes[0].Nodes)
            {
                string text = (string)node.GetValue("Caption");
                if (text == "基础资料" || text == "库存管理") Check(node);
            }
            Assert.True(tree.Save(user));

            UserGroup group = new UserGroup();
            group.GroupId = Sequence.NewKey();
            group.GroupName = "VIP";
            Assert.True(Rpc.Call<bool>(new UserGroupRequest { Action = Actions.Insert, UserGroup = group }).Value);
            GroupActionsList groupActions = new GroupActionsList();
            groupActions.Add(new GroupActions { Module = "VIP管理.VIP卡资料", Action = "运行" });
            Assert.True(Rpc.Call<bool>(new GroupActionsRequest { Action = GroupActionsRequest.ActionType.Save, GroupId = group.GroupId, GroupActionsList = groupActions }).Value);
            GroupUserList added = new GroupUserList();
            added.Add(new GroupUser { PkId = Sequence.NewKey(), GroupId = group.GroupId, UserId = user.EmpId });
            Assert.True(Rpc.Call<bool>(new GroupUserRequest { Action = Actions.Update, AddedList = added, RemovedList = new GroupUserList() }).Value);

            Assert.Equal(LoginResponse.CodeEnum.Ok, SignIn("clerk", "123").Code);
            Assert.True(Privilege.Instance.HasPrivilege("基础资料.商品资料", "运行"));
            Assert.True(Privilege.Instance.HasPrivilege("VIP管理.VIP卡资料", "运行"));
            Assert.False(Privilege.Instance.HasPrivilege("采购管理.采购订单", "运行"));
            Assert.False(Privilege.Instance.HasPrivilege("系统管理.用户权限管理", "运行"));
        }

        private static void Check(TreeListNode node)
        {
            node.SetValue("Check", CheckState.Checked);
            foreach (TreeListNode child in node.Nodes) Check(child);
        }

        // 修改密码: the new password signs in and the old one no longer does; a wrong old password is refused.
        [Fact]
        public void ChangedPasswordSignsInAndAWrongOldOneIsRefused()
        {
            NewUserSignedIn("pwd");
            using (ChangePassword form = new ChangePassword())
            {
                Fill(form, "txtOldPassword", "999", "txtNewPassword", "456", "txtConfirm", "456");
                Run(form, "btnOK_Click", form, EventArgs.Empty);
                Assert.Equal(LoginResponse.CodeEnum.Ok, SignIn("pwd", "123").Code);

                Fill(form, "txtOldPassword", "123", "txtNewPassword", "456", "txtConfirm", "456");
                Run(form, "btnOK_Click", form, EventArgs.Empty);
            }
            Assert.Equal(LoginResponse.CodeEnum.UserNotFound, fixture.Login("pwd", "123").Code);
            Assert.Equal(LoginResponse.CodeEnum.Ok, SignIn("pwd", "456").Code);
        }

        // 修改密码 twice in one sign-in: the second change takes the password set by the first as the old one.
        [Fact]
        public void APasswordChangedTwiceInOneSignInTakesTheFirstNewOneAsOld()
        {
            ChangedTwiceInOneSignIn<ChangePassword>("pwd2");
        }

        // The till's 修改密码 twice in one sign-in: the second change takes the password set by the first as the old one.
        [Fact]
        public void ATillPasswordChangedTwiceInOneSignInTakesTheFirstNewOneAsOld()
        {
            ChangedTwiceInOneSignIn<GARTEDOR.PosUI.SYS.ChangePassword>("pwd3");
        }

        // A new user signs in and changes the password with a new dialog of type T, 123 to 456 and then 456 to 789; 789
        // then signs in.
        private void ChangedTwiceInOneSignIn<T>(string empNo) where T : Form, new()
        {
            NewUserSignedIn(empNo);
            foreach (string[] change in new[] { new[] { "123", "456" }, new[] { "456", "789" } })
            {
                using (T form = new T())
                {
                    Fill(form, "txtOldPassword", change[0], "txtNewPassword", change[1], "txtConfirm", change[1]);
                    Run(form, "btnOK_Click", form, EventArgs.Empty);
                }
            }
            Assert.Equal(LoginResponse.CodeEnum.Ok, fixture.Login(empNo, "789").Code);
        }

        // 用户权限管理: ticking 允许查看成本 for a user and saving leaves the user's password as it was; a password typed is saved.
        [Fact]
        public void SavingAUserWithItsPasswordUntouchedKeepsThePassword()
        {
            SignIn("admin", "123");
            Employee user = NewUser("cost");
            using (GroupUserManagerFrom form = new GroupUserManagerFrom())
            {
                Run(form, "BindingUser", user);
                user.AllowViewCostB = 1;
                Assert.True((bool)Run(form, "SavePassword", user));
                Assert.Equal(LoginResponse.CodeEnum.Ok, fixture.Login("cost", "123").Code);

                user.Password = "456";
                Fill(form, "txtConfirm", "456");
                Assert.True((bool)Run(form, "SavePassword", user));
            }
            Assert.Equal(LoginResponse.CodeEnum.Ok, SignIn("cost", "456").Code);
        }

        // 用户权限管理's 重置密码 for a user the server has not (it changes no password and answers false): the dialog says
        // so and does not close as done.
        [Fact]
        public void APasswordResetTheServerDidNotMakeIsNotTakenAsDone()
        {
            SignIn("admin", "123");
            using (UserPassword form = new UserPassword())
            {
                form.emp = new Employee { EmpId = Guid.NewGuid().ToString(), EmpNo = "gone" };
                Fill(form, "txtNewPassword", "456", "txtConfirm", "456");
                Run(form, "btnOK_Click", form, EventArgs.Empty);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
            }
        }

        // 用户权限管理's 重置密码 with a department, not a user, chosen (as the form opens): it asks for a user and opens no
        // password dialog (whose OK then failed on the missing user).
        [Fact]
        public void APasswordResetWithNoUserChosenAsksForOne()
        {
            SignIn("admin", "123");
            using (GroupUserManagerFromNew form = new GroupUserManagerFromNew())
            {
                Run(form, "ModifyPassword");
            }
            Assert.Contains(messages, m => m.Contains("请选择一个用户！"));
        }

        private void NewUserSignedIn(string empNo)
        {
            SignIn("admin", "123");
            NewUser(empNo);
            SignIn(empNo, "123");
        }

        private static void Fill(Control form, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2) form.Controls.Find(pairs[i], true)[0].Text = pairs[i + 1];
        }

        // 业务参数设置: the parameters saved are the ones the next sign-in hands on.
        [Fact]
        public void SavedBusinessParametersComeWithTheNextSignIn()
        {
            SignIn("admin", "123");
            Type type = typeof(ChangePassword).Assembly.GetType("GARTEDOR.MainUI.SYS.BizParamSetting.ParamSetupControl");
            object control = Activator.CreateInstance(type, true);
            Assert.True((bool)Run(control, "Initialize"));
            Get<BizParamConfig>(control, "config").TaxRate = 0.13;
            Assert.True((bool)Run(control, "Save"));

            Assert.Equal(0.13, SignIn("admin", "123").BizParamConfig.TaxRate);
        }

        // 问题: a question asked in 编辑问题 comes into the question list (系统管理.问题列表), and an answer given there in
        // 编辑回答 shows under it.
        [Fact]
        public void AQuestionIsAskedAndAnswered()
        {
            SignIn("admin", "123");
            Global.ExecutingForm = new MainForm();
            using (QuestionEditForm ask = new QuestionEditForm(new FormNodeParam { Action = "Add" }))
            {
                Run(ask, "Add", "系统管理.问题列表");
                ((RichTextBox)ask.Controls.Find("rtbQuestion", true)[0]).Text = "How is stock counted?";
                Assert.True((bool)Run(ask, "InsertQuestion"));
            }
            QuestionForm list = (QuestionForm)Global.ExecutingForm.FormList.Cast<ModuleItem>().Single(m => m.Form is QuestionForm).Form;
            Question question = (Question)Get<BindingSource>(list, "bindingSource").Current;
            Assert.Equal("How is stock counted?", question.QuestionTitle);

            Type answerForm = typeof(QuestionForm).Assembly.GetType("GARTEDOR.MainUI.SysQuestion.AnswerEditForm");
            using (Form answer = (Form)Activator.CreateInstance(answerForm, new FormNodeParam { Action = "Add" }))
            {
                Run(answer, "Add", question, list);
                ((RichTextBox)answer.Controls.Find("rtbAnswer", true)[0]).Text = "By the stock count bills.";
                Assert.True((bool)Run(answer, "InsertAnswer"));
            }
            Answer given = Assert.Single(Get<BindingSource>(list, "bsAnswer").List.Cast<Answer>());
            Assert.Equal("By the stock count bills.", given.AnswerTitle);
            Assert.Equal(1, ((Question)Get<BindingSource>(list, "bindingSource").Current).AnswerNumber);
            list.Dispose();
        }

        // 库存导入编辑: an opening stock of two goods, saved, is added to the stock the stock query reads.
        [Fact]
        public void AnOpeningStockOfTwoGoodsIsImportedIntoTheStock()
        {
            SignIn("admin", "123");
            Type type = typeof(QuestionForm).Assembly.GetType("GARTEDOR.MainUI.Stock.StockImportEditForm");
            using (Form form = (Form)Activator.CreateInstance(type, true))
            {
                object query = Get<object>(form, "queryEntity");
                query.GetType().GetProperty("WarehouseNo").SetValue(query, "000");
                StockList list = Get<StockList>(form, "stockList");
                list.Add(new Stock { GoodsId = "G0001", GoodsNo = "A001", Color = "-", SizeValue = "-", Qty = 5, Price = 30 });
                list.Add(new Stock { GoodsId = "G0002", GoodsNo = "A002", Color = "-", SizeValue = "-", Qty = 7, Price = 60 });
                Run(form, "Save");
            }
            Assert.Contains(messages, m => m.Contains("库存导入成功。"));
            StockList stock = StockProxy.Select("warehouse_id = 'WH0000' and goods_id in ('G0001', 'G0002')", "goods_id");
            Assert.Equal(new double[] { 25, 27 }, stock.Cast<Stock>().Select(s => s.Qty).ToArray());
        }

        // 下载Excel模板: each import's template is a workbook whose header row holds the columns that import reads
        // (库存导入 a sheet for each way, the others their first sheet).
        [Fact]
        public void ExcelTemplatesHoldTheColumnsTheirImportsRead()
        {
            string file = Path.GetTempFileName();
            System.Action<Assembly, string, string, string> check = (assembly, name, sheet, columns) =>
            {
                File.WriteAllBytes(file, (byte[])assembly.GetType(assembly.GetName().Name + ".Properties.Resources")
                    .GetProperty(name, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null));
                Assert.Equal(columns, string.Join(",", ExcelUtil.ExcelToTable(file, sheet).Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            };
            check(typeof(QuestionForm).Assembly, "库存导入模板", "按条码导入", "商品条码,数量,价格");
            check(typeof(QuestionForm).Assembly, "库存导入模板", "按商品编号导入", "商品编号,数量,价格");
            check(typeof(QuestionForm).Assembly, "应收账款模板", null, "单据编号,客户名称,立账金额,立账日期,账款到期日,备注");
            check(typeof(GARTEDOR.PriceTypeUI.GoodsPriceAdjustEditForm).Assembly, "商品调价单模板", null, "商品编号,商品调后价,备注");
            check(typeof(GARTEDOR.WholesaleUI.WholeSaleSpePriceListForm).Assembly, "批发特价表模板", null, "客户类型,商品编号,特价,特价开始日期,特价结束日期,备注");
            File.Delete(file);
        }

        // 系统初始化向导: 下一步 walks from the first step to the last, each step's screen in turn.
        [Fact]
        public void TheWizardWalksThroughItsSteps()
        {
            SignIn("admin", "123");
            Global.ExecutingForm = new MainForm();
            using (WizardForm wizard = new WizardForm(new FormNodeParam()))
            {
                wizard.Show();
                Application.DoEvents();
                Match first = Regex.Match(wizard.Text, @"第1步 \(共(\d+)步\)");
                Assert.True(first.Success, wizard.Text);
                int steps = int.Parse(first.Groups[1].Value);
                Assert.True(steps > 2, wizard.Text);
                for (int i = 2; i <= steps; i++)
                {
                    Run(wizard, "btnNext_Click", wizard, EventArgs.Empty);
                    Assert.StartsWith("系统初始化向导 - 第" + i + "步", wizard.Text);
                }
                Assert.False(Get<Control>(wizard, "btnNext").Enabled);
            }
        }

        // 编辑员工资料: a user saved without a login code (员工号) is kept, and the form says so in its own message.
        [Fact]
        public void AUserSavedWithoutALoginCodeShowsTheFormsOwnMessage()
        {
            SignIn("admin", "123");
            Global.ExecutingForm = new MainForm();
            using (EmployeeEditForm form = new EmployeeEditForm(new FormNodeParam { Action = "Add" }))
            {
                Run(form, "Add");
                Employee user = Get<Employee>(form, "employee");
                user.EmpName = "nocode";
                Run(form, "Save");
                Assert.Contains(messages, m => m.Contains("员工资料新增成功。"));
                Assert.Equal("EMP0001", EmployeeProxy.GetWith(user.EmpId).EmpNo);
            }
        }

        // 用户权限 (old form): the user tab's 姓名 box shows the chosen employee's name, the 工号 box its number.
        [Fact]
        public void TheUserTabShowsTheEmployeesNameAndNumber()
        {
            SignIn("admin", "123");
            using (GroupUserManagerFrom form = new GroupUserManagerFrom())
            {
                form.Show();
                Run(form, "BindingUser", new Employee { EmpNo = "E001", EmpName = "张三", Password = "x" });
                Assert.Equal("张三", form.Controls.Find("txtUserName", true)[0].Text);
                Assert.Equal("E001", form.Controls.Find("txtUserNo", true)[0].Text);
            }
        }

        // 用户组管理: with no group listed (none yet, or the last one deleted), 保存 saves nothing and does not fail.
        [Fact]
        public void SavingWithNoGroupListedDoesNotFail()
        {
            SignIn("admin", "123");
            using (UserGroupForm form = new UserGroupForm())
            {
                form.Show();
                Get<BindingSource>(form, "bindingSource").DataSource = new UserGroupList();
                Run(form, "Save");
                Assert.DoesNotContain(messages, m => m.Contains("更新权限成功！"));
            }
        }

        // 员工资料: a user made in the employee editor signs in only once a program (允许登录后台) is ticked for it.
        [Fact]
        public void AUserMadeInTheEmployeeEditorSignsInOnceAProgramIsTicked()
        {
            SignIn("admin", "123");
            Global.ExecutingForm = new MainForm();
            Employee user;
            using (EmployeeEditForm form = new EmployeeEditForm(new FormNodeParam { Action = "Add" }))
            {
                Run(form, "Add");
                user = Get<Employee>(form, "employee");
                user.EmpNo = user.EmpName = "editor";
                Fill(form, "txtPassWord", "123", "txtCPW", "123");
                Run(form, "Save");
            }
            Assert.Equal(LoginResponse.CodeEnum.NotAllowLogin, fixture.Login("editor", "123").Code);
            SignIn("admin", "123");
            using (EmployeeEditForm form = new EmployeeEditForm(new FormNodeParam { Action = "Modify" }))
            {
                Run(form, "Modify", EmployeeProxy.GetWith(user.EmpId));
                Get<CheckedListBox>(form, "clbProject").SetItemChecked(0, true);
                Run(form, "Save");
            }
            Assert.Equal(LoginResponse.CodeEnum.Ok, fixture.Login("editor", "123").Code);
        }

        // 每日提醒: ticking 启动系统时自动打开 is saved for the signed-in user.
        [Fact]
        public void TheDailyRemindersAutoOpenChoiceIsSaved()
        {
            NewUserSignedIn("remind");
            using (TodayRemindForm form = new TodayRemindForm())
            {
                form.Show();
                Global.User.IsAutoRemind = 1;
            }
            Assert.Equal(1, EmployeeProxy.GetWith(Global.User.EmpId).IsAutoRemind);
        }

        private static Receivable OpeningReceivable(double amount)
        {
            return new Receivable { ReceivableId = Sequence.NewKey(), CustomerId = "CUS0001", EstaAmt = amount, StateFlag = "NA",
                BizBillTypeFlag = "QC", EstaDate = DateTime.Today, LastPayDate = DateTime.Today };
        }

        // 期初应收账款: an opening receivable audited in its editor is listed among the opening receivables and, due today,
        // is among the 每日提醒's receivables due.
        [Fact]
        public void AnOpeningReceivableAuditedIsListedAndRemindedWhenDue()
        {
            SignIn("admin", "123");
            Receivable receivable = OpeningReceivable(800);
            using (BeginningReceivableEditForm form = new BeginningReceivableEditForm())
            {
                Set(form, "receivable", receivable);
                Run(form, "Audit");
            }
            using (BeginningReceivableListForm list = new BeginningReceivableListForm())
            {
                Run(list, "Query");
                Assert.Contains(Get<BindingSource>(list, "bindingSource").Cast<Receivable>(), r => r.ReceivableId == receivable.ReceivableId);
            }
            using (TodayRemindForm form = new TodayRemindForm())
            {
                ReceivableDueRemind remind = form.Controls.Find("tabControl", true)[0].Controls[0].Controls.OfType<ReceivableDueRemind>().Single();
                Receivable due = Get<BindingSource>(remind, "bindingSource").Cast<Receivable>().Single(r => r.ReceivableId == receivable.ReceivableId);
                Assert.Equal(800, due.LeftAmount);
            }
        }

        // 期初应收账款 › 导入: the imported receivables are saved, and listed among the opening receivables.
        [Fact]
        public void ImportedOpeningReceivablesAreSavedAndListed()
        {
            SignIn("admin", "123");
            Receivable receivable = OpeningReceivable(500);
            using (ReceivableImportForm form = new ReceivableImportForm())
            {
                Get<ReceivableList>(form, "list").Add(receivable);
                Run(form, "Save");
            }
            using (BeginningReceivableListForm list = new BeginningReceivableListForm())
            {
                Run(list, "Query");
                Assert.Equal(500, Get<BindingSource>(list, "bindingSource").Cast<Receivable>().Single(r => r.ReceivableId == receivable.ReceivableId).LeftAmount);
            }
        }
    }
}
