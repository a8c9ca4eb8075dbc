/*
 * A login panel that collects account, password, customer code and server address, and slides its
 * inner panel up or down to reveal or hide the server row. Bind fills the server list and attaches
 * a LoginContext, and it must run before validation or the speed test, since both write to that
 * context. StartShowServer, StartHideServer and SwitchServerStatus only start a slide; timer_Tick
 * moves the panel a few pixels per tick and raises FinishScroll when it stops. The key handlers
 * move focus between fields, and on Enter call ValidateInput and raise Login if it passes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using GARTEDOR.Login.LOGIN;
using GARTEDOR.RPC;
using GARTEDOR.Shell;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.Login
{
    /// <summary>
    /// 用于显示和输入用户名、密码、服务器
    /// </summary>
    public partial class LoginCtl : UserControl
    {
        /// <summary>
        /// Pixels moved per timer tick. The timer fires every 20 ms, so a full slide of MAX pixels
        /// takes about MAX/5 ticks.
        /// </summary>
        private const int SPEED = 5;
        private enum ActionEnum
        {
            Null,
            Show,
            Hide
        }

        /// <summary>
        /// The slide direction that timer_Tick acts on. It is set just before the timer is enabled.
        /// </summary>
        private ActionEnum action = ActionEnum.Hide;
        private LayoutHelper layout = new LayoutHelper();
        /// <summary>
        /// Tracks the target state, not the finished one: it flips as soon as a slide starts.
        /// </summary>
        private bool isShow = false;
        /// <summary>
        /// The panel's Top offset when collapsed. At that offset the server row sits below the
        /// control's bottom edge.
        /// </summary>
        private readonly int MAX;

        public LoginCtl()
        {
            InitializeComponent();
            // With the designer sizes, 115 - 91 + 5 = 29. At Top 29 the server row lands at 120,
            // beyond the control's 118-pixel height, so the panel starts collapsed.
            MAX = pnlMain.Height - cmbURL.Top + SPEED;
            pnlMain.Top = MAX;
        }

        /// <summary>
        /// Each call appends one item per server entity, showing DisplayName with Url as its value;
        /// existing items are not cleared. The context is then bound so the editors read and write
        /// its Account, Password, CustomerCode and URL.
        /// </summary>
        public void Bind(LoginContext ctx)
        {
            foreach (ServerEntity entity in ServerEntityList.EntityList.InnerList)
            {
                cmbURL.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(entity.DisplayName, entity.Url));
            }
            this.ctx = ctx;
            bsContext.DataSource = this.ctx;
        }

        /// <summary>
        /// Returns false without changing anything while a slide is running, so a slide in progress
        /// is never reversed midway.
        /// </summary>
        private bool StartShowServer()
        {
            if (timer.Enabled)
                return false;
            else
            {
                this.action = ActionEnum.Show;
                timer.Enabled = true;
                this.isShow = true;
                return true;
            }
        }

        /// <summary>
        /// Chooses the direction from isShow. Because isShow changes when a slide starts, repeated
        /// calls alternate even before the animation ends.
        /// </summary>
        public bool SwitchServerStatus()
        {
            if (this.isShow)
            {
                return StartHideServer();
            }
            else
                return StartShowServer();
        }

        /// <summary>
        /// The server row is hidden at once, before sliding down, whereas Show makes it visible
        /// only after the slide finishes.
        /// </summary>
        public bool StartHideServer()
        {
            if (timer.Enabled)
                return false;
            else
            {
                this.action = ActionEnum.Hide;
                this.lblURL.Visible = false;
                this.cmbURL.Visible = false;
                this.btnTest.Visible = false;
                timer.Enabled = true;
                isShow = false;
                return true;
            }
        }

        /// <summary>
        /// Each tick either moves the panel toward its target, clamped to 0 or MAX, or stops the
        /// timer once the target is reached. Tracing Show from 29: 24, 19, 14, 9, 4, 0, and the
        /// next tick stops it.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            switch (action)
            {
                case ActionEnum.Show:
                    if (pnlMain.Top <= 0)
                    {
                        timer.Enabled = false;
                        lblURL.Visible = true;
                        cmbURL.Visible = true;
                        btnTest.Visible = true;
                        // The bool passed is true after a show and false after a hide.
                        if (FinishScroll != null)
                            FinishScroll(this, this.action == ActionEnum.Show);
                    }
                    else
                    {
                        pnlMain.Top = Math.Max(0, pnlMain.Top - SPEED);
                    }
                    break;
                case ActionEnum.Hide:
                    if (pnlMain.Top >= MAX)
                    {
                        timer.Enabled = false;
                        if (FinishScroll != null)
                            FinishScroll(this, this.action == ActionEnum.Show);
                    }
                    else
                    {
                        pnlMain.Top = Math.Min(MAX, pnlMain.Top + SPEED);
                    }
                    break;
                default:
                    return;
            }

            // Runs after every moving or stopping tick; when no action is set, the method returns
            // before reaching this line.
            layout.PerformLayout();
        }

        public event LoginHandler Login;
        public delegate void LoginHandler(LoginCtl ctl);

        /// <summary>
        /// Checks account, password and customer code in that order, and stops at the first empty
        /// one, marking it with an error and focusing it. It returns true only when all three are
        /// filled.
        /// </summary>
        public bool ValidateInput()
        {
            err.Clear();
            // Commits pending editor values into the bound context before the fields are read.
            bsContext.EndEdit();
            if (string.IsNullOrEmpty(this.UserNo))
            {
                err.SetError(txtUserNo, "请输入 登录帐号");
                txtUserNo.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.Password))
            {
                err.SetError(txtPassword, "请输入 登录密码");
                txtPassword.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(this.CustomerId))
            {
                err.SetError(txtCustomerId, "请输入 企业代码或简称");
                // Expands the panel when the customer code is missing, as the combined show path
                // does.
                StartShowServer();
                txtCustomerId.Focus();
                return false;
            }
            else
            {
                UpgradeLog.Log("登录时，this.URL = " + this.URL);
                string tmpUrl = this.URL;

                // Assigning a non-empty URL through the property also collapses the server row.
                // The context is set directly as well, so both hold the automatic server.
                if (string.IsNullOrEmpty(tmpUrl))
                {
                    this.URL = ServerEntityList.AutoServerUrl;//如果URL为空，表示用户没有测试过网络，那么就使用乐观算法自动选择一个好网络
                    ctx.URL = ServerEntityList.AutoServerUrl;
                }

                UpgradeLog.Log("登录时，选择了URL  " + this.URL);

                return true;
            }
        }

        [Browsable(false)]
        public string UserNo
        {
            // Only the account is trimmed; the password and customer code are returned as typed.
            get { return txtUserNo.Text.Trim(); }
            set { txtUserNo.Text = value; }
        }

        [Browsable(false)]
        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        [Browsable(false)]
        public string CustomerId
        {
            get { return txtCustomerId.Text; }
            set { txtCustomerId.Text = value; }
        }

        public bool IsShow
        {
            get { return this.isShow; }
        }


        /// <summary>
        /// Reads the combo's EditValue, so an item's Url is returned rather than its display text.
        /// Setting it also forces the panel open with no animation when the value is empty, and
        /// collapsed when it is not.
        /// </summary>
        [Browsable(false)]
        public string URL
        {
            get { return cmbURL.EditValue != null ? cmbURL.EditValue.ToString() : string.Empty; }
            set
            {
                cmbURL.Text = value;
                if (string.IsNullOrEmpty(value))
                {
                    pnlMain.Top = 0; //强行扩充
                    lblURL.Visible = true;
                    cmbURL.Visible = true;
                    btnTest.Visible = true;
                    this.isShow = true;
                }
                else
                {
                    lblURL.Visible = false;
                    cmbURL.Visible = false;
                    btnTest.Visible = false;
                    pnlMain.Top = MAX;
                    this.isShow = false;
                }
            }
        }

        /// <summary>
        /// Collapses the panel on load when a server address is already present.
        /// </summary>
        private void LoginCtl_Load(object sender, EventArgs e)
        {
            if (this.URL.Length > 0)
            {
                pnlMain.Top = this.MAX; //强行缩减
                this.isShow = false;
            }
        }

        /// <summary>
        /// Up goes to the server combo if it is visible and otherwise wraps to the password field.
        /// Down and Enter go to the password field.
        /// </summary>
        private void txtUserNo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (cmbURL.Visible)
                        cmbURL.Focus();
                    else
                        txtPassword.Focus();
                    break;
                case Keys.Down:
                case Keys.Return:
                    txtPassword.Focus();
                    break;
                case Keys.Right:
                    return;
            }
        }
        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    txtUserNo.Focus();
                    break;
                case Keys.Down:
                    if (cmbURL.Visible)
                        cmbURL.Focus();
                    else
                        txtUserNo.Focus();
                    break;
                case Keys.Return:
                    // With no server chosen, Enter sends focus to the server combo instead of
                    // attempting a login.
                    if (String.IsNullOrEmpty(this.URL))
                    {
                        this.cmbURL.Focus();
                    }
                    else if (ValidateInput())
                    {
                        if (Login != null)
                            Login(this);
                    }
                    break;
                case Keys.Right:
                    return;
            }
        }

        /// <summary>
        /// Wired to the customer code field. Up and Down move focus, and Enter validates and raises
        /// Login.
        /// </summary>
        private void txtServer_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Up:
                    txtPassword.Focus();
                    break;
                case Keys.Down:
                    txtUserNo.Focus();
                    break;
                case Keys.Return:
                    if (ValidateInput())
                    {
                        if (Login != null)
                            Login(this);
                    }
                    break;
                case Keys.Right:
                    return;
            }
        }

        /// <summary>
        /// The button stays disabled until the test finishes, which prevents overlapping runs.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            btnTest.Enabled = false;

            SpeedTesting speedTest = new SpeedTesting(ServerEntityList.EntityList.InnerList);
            SafeThreadCall safeThreadCall = new SafeThreadCall(this);

            DevExpress.Utils.WaitDialogForm waitting 
                = new DevExpress.Utils.WaitDialogForm("正在测试并选择网络，请稍候...", "网络速度测试");

            #region 退出时的事件处理

            string detailMsg;

            // AllFinished is marshalled to the UI thread through SafeThreadCall before it touches
            // controls. The fastest URL is written to both Rpc and the bound context, and the wait
            // dialog is closed before the result message is shown.
            speedTest.AllFinished += delegate(object p_sender, EventArgs p_e)
            {
                safeThreadCall.Invoke(new MethodInvoker(delegate
                {
                    string fasturl = speedTest.GetFastUrl(out detailMsg);

                    Rpc.URL = fasturl;
                    ctx.URL = fasturl;

                    waitting.Close();
                    CommonTools.ShowMsg(detailMsg);
                    btnTest.Enabled = true;
                }));
            };
            #endregion

            speedTest.StartTestSpeed();
        }

        /// <summary>
        /// Raised when a slide reaches its target, with true for shown and false for hidden.
        /// </summary>
        public event FinishScrollHandler FinishScroll;
        public delegate void FinishScrollHandler(LoginCtl ctl, bool isShow);
        /// <summary>
        /// Set by Bind. ValidateInput and the speed-test callback write URL into it.
        /// </summary>
        private LoginContext ctx;
    }
}
