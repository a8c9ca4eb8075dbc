/*
 * Shows the login dialog and turns the LoginContext state machine into a closing result. The
 * constructor binds a LoginContext to LoginCtl, registers the handler types and preloads the saved
 * account, customer code and URL. Button clicks put the context back to WaitInput and raise a UI
 * event. The registered handlers then move the state, and ctx_StateChanged maps that state to
 * LoginState and DialogResult. Setting DialogResult closes the modal dialog, so callers read
 * LoginState to tell a successful login from an upgrade request.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.Login.LOGIN;
using GARTEDOR.OEM;
using GARTEDOR.RPC;

namespace GARTEDOR.Login
{
    /// <summary>
    /// 登录窗口：承载 LoginCtl，由 LoginContext 及其处理器完成登录、试用和（前台的）离线登录。
    /// </summary>
    public class LoginForm : XtraForm
    {
        /// <summary>
        /// 登录窗口关闭时的结果
        /// </summary>
        public enum LoginStateEnum
        {
            /// <summary> 未登录就关闭 </summary>
            Null,
            /// <summary> 登录成功 </summary>
            LoginOk,
            /// <summary> 需要升级 </summary>
            Upgrade,
            /// <summary> 用户点了退出 </summary>
            Cancel
        }

        private LoginContext ctx = new LoginContext();
        /// <summary>
        /// It stays Null when the window is closed without a login, an upgrade or the exit button,
        /// for example through the title bar.
        /// </summary>
        private LoginStateEnum loginState = LoginStateEnum.Null;

        public LoginForm()
        {
            InitializeComponent();

            // An empty or null OEM product name falls back to the project name.
            string productName = string.IsNullOrEmpty(OEMInfo.ProductName) ? Global.VersionInfo.ProjectName : OEMInfo.ProductName;
            this.Text = "登录 - " + productName;
            this.lblTitle.Text = productName;
            this.picLogo.Image = OEMInfo.Logo;
            // 只有前台提供离线登录
            this.chkOffline.Visible = Global.NeedOfflineDB;
            // CheckedChanged is already wired in InitializeComponent. When Global.Offline is true,
            // the change from false to true runs chkOffline_CheckedChanged and sets SystemType to
            // POSOffline; when it is false, no event fires.
            this.chkOffline.Checked = Global.Offline;

            ctx.Form = this;
            // 先于登录处理器挂上：进入 LoginExecute 时要先设好服务器地址
            ctx.StateChanged += new LoginContext.StateChangingHandler(ctx_StateChanged);
            ctx.RegisterHandler(typeof(WaitInputHandler));
            ctx.RegisterHandler(typeof(TryAppHandler));
            ctx.RegisterHandler(typeof(LoginExecuteHandler));

            LoginOption option = LoginOption.Load();
            ctx.Account = option.LoginName;
            ctx.CustomerCode = option.CustomerId;
            ctx.URL = option.URL;
            // The saved URL only fills an empty Rpc.URL, so an address already set elsewhere takes
            // precedence.
            if (!string.IsNullOrEmpty(option.URL) && string.IsNullOrEmpty(Rpc.URL))
                Rpc.URL = option.URL;

            loginCtl.Bind(ctx);
            loginCtl.URL = ctx.URL;
            loginCtl.Login += new LoginCtl.LoginHandler(loginCtl_Login);
            ctx.State = LoginStateEnu.WaitInput;
        }

        /// <summary>
        /// 登录上下文，外部（如升级后自动登录）可以直接引发其UI事件
        /// </summary>
        public LoginContext Context
        {
            get { return ctx; }
        }

        public LoginStateEnum LoginState
        {
            get { return loginState; }
        }

        /// <summary>
        /// LoginDone and Upgrade both set DialogResult.OK and differ only in loginState. The other
        /// states leave the cursor as it is.
        /// </summary>
        void ctx_StateChanged(LoginContext context, LoginStateEnu old_state, LoginStateEnu new_state)
        {
            switch (new_state)
            {
                case LoginStateEnu.LoginExecute:
                    // 试用也走这里：登录前按所选服务器设置地址
                    if (!string.IsNullOrEmpty(context.URL))
                        Rpc.URL = context.URL;
                    this.Cursor = Cursors.WaitCursor;
                    break;
                case LoginStateEnu.LoginDone:
                    this.Cursor = Cursors.Default;
                    loginState = LoginStateEnum.LoginOk;
                    this.DialogResult = DialogResult.OK;
                    break;
                case LoginStateEnu.Upgrade:
                    this.Cursor = Cursors.Default;
                    loginState = LoginStateEnum.Upgrade;
                    this.DialogResult = DialogResult.OK;
                    break;
                case LoginStateEnu.WaitInput:
                    this.Cursor = Cursors.Default;
                    break;
            }
        }

        void loginCtl_Login(LoginCtl ctl)
        {
            DoLogin();
        }

        private void DoLogin()
        {
            // When validation fails, the method returns before any state change or event is
            // raised.
            if (!loginCtl.ValidateInput()) return;
            // LoginExecute 状态来自 WaitInput，再次登录前先回到等待输入
            ctx.State = LoginStateEnu.WaitInput;
            ctx.RaiseUIEvent(LoginContext.EventFlags.BtnLogin);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            DoLogin();
        }

        private void btnTryApp_Click(object sender, EventArgs e)
        {
            ctx.State = LoginStateEnu.WaitInput;
            // ValidateInput is called here only to supply ctx.URL when it is empty.
            if (string.IsNullOrEmpty(ctx.URL))
            {
                // 与正常登录一样由 LoginCtl 补上服务器地址
                loginCtl.ValidateInput();
            }
            ctx.RaiseUIEvent(LoginContext.EventFlags.BtnTryApp);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // loginState is set before DialogResult, so it is already Cancel when the dialog
            // closes.
            loginState = LoginStateEnum.Cancel;
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnServer_Click(object sender, EventArgs e)
        {
            loginCtl.SwitchServerStatus();
        }

        /// <summary>
        /// Unchecking the box restores Global.StartUpSystem.
        /// </summary>
        private void chkOffline_CheckedChanged(object sender, EventArgs e)
        {
            // 离线登录用本机数据库核对账号（见 LoginExecuteHandler）
            Global.SystemType = chkOffline.Checked ? Global.SubSystemType.POSOffline : Global.StartUpSystem;
        }

        #region 界面

        private IContainer components = null;
        private PictureBox picLogo;
        private Label lblTitle;
        private LoginCtl loginCtl;
        private GARTEDOR.UtilityControls.ButtonEx btnServer;
        private CheckEdit chkOffline;
        private GARTEDOR.UtilityControls.ButtonEx btnTryApp;
        private GARTEDOR.UtilityControls.ButtonEx btnLogin;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is btnLogin, so pressing Enter runs btnLogin_Click and therefore DoLogin
        /// with the same validation as a click.
        /// </summary>
        private void InitializeComponent()
        {
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.loginCtl = new GARTEDOR.Login.LoginCtl();
            this.btnServer = new GARTEDOR.UtilityControls.ButtonEx();
            this.chkOffline = new DevExpress.XtraEditors.CheckEdit();
            this.btnTryApp = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnLogin = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(12, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(48, 48);
            this.picLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picLogo.TabIndex = 0;
            this.picLogo.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(66, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(330, 48);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loginCtl（比控件本身高一些：字体放大时收起的服务器一行之上仍能完整显示企业代码）
            // 
            this.loginCtl.Location = new System.Drawing.Point(12, 70);
            this.loginCtl.Name = "loginCtl";
            this.loginCtl.Size = new System.Drawing.Size(391, 140);
            this.loginCtl.TabIndex = 2;
            // 
            // btnServer
            // 
            this.btnServer.Location = new System.Drawing.Point(12, 222);
            this.btnServer.Name = "btnServer";
            this.btnServer.Size = new System.Drawing.Size(75, 25);
            this.btnServer.TabIndex = 3;
            this.btnServer.Text = "服务器";
            this.btnServer.Click += new System.EventHandler(this.btnServer_Click);
            // 
            // chkOffline
            // 
            this.chkOffline.Location = new System.Drawing.Point(93, 225);
            this.chkOffline.Name = "chkOffline";
            this.chkOffline.Size = new System.Drawing.Size(75, 19);
            this.chkOffline.TabIndex = 4;
            this.chkOffline.Text = "离线登录";
            this.chkOffline.CheckedChanged += new System.EventHandler(this.chkOffline_CheckedChanged);
            // 
            // btnTryApp
            // 
            this.btnTryApp.Location = new System.Drawing.Point(174, 222);
            this.btnTryApp.Name = "btnTryApp";
            this.btnTryApp.Size = new System.Drawing.Size(75, 25);
            this.btnTryApp.TabIndex = 5;
            this.btnTryApp.Text = "试用";
            this.btnTryApp.Click += new System.EventHandler(this.btnTryApp_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(255, 222);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 25);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(336, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "退出";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 259);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.loginCtl);
            this.Controls.Add(this.btnServer);
            this.Controls.Add(this.chkOffline);
            this.Controls.Add(this.btnTryApp);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
