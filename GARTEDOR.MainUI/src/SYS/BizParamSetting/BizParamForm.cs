/*
 * Shows the business parameter settings as tabs, one page for each IBizParamSetup control in a
 * fixed list whose Initialize succeeds. Save runs ValidateInput over every control first. It then
 * saves each control in list order and closes the form only after all of them succeed. The list is
 * the state shared by InitializeControls, ValidateInput and Save, so a control added to it takes
 * part in all three.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTab;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    /// <summary>
    /// 业务参数设置界面。
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.业务参数设置", IsPop = true, IsHR = true, IsPrivilege = true, Sequence = 6.00, Image = "设置")]
    [Wizard(Caption = "业务参数设置", Sequence = 19.00)]
    public partial class BizParamForm : SingleBaseForm
    {
        /// <summary>
        /// Setup controls in tab order; filled once by InitializeControls and walked again by
        /// ValidateInput and Save.
        /// </summary>
        private readonly List<IBizParamSetup> list = new List<IBizParamSetup>();
        private readonly XtraTabControl tabControl = new XtraTabControl();

        /// <summary>
        /// 业务参数设置界面。
        /// </summary>
        public BizParamForm()
        {
            InitializeComponent();

            InitializeControls();
        }

        private void InitializeControls()
        {
            tabControl.Dock = DockStyle.Fill;
            pnlBase.Controls.Add(tabControl);

            //将各个控件添加到管理列表里面.
            list.Clear();


        
                 list.Add(new ParamSetupControl());
                list.Add(new RetailBillPrintControl());

            System.Console.WriteLine("___________________)))0000000000000");
            System.Console.WriteLine("InitializeControls()");
            foreach (IBizParamSetup control in list)
            {
                System.Console.WriteLine(" foreach (IBizParamSetup control in list)");
                // A control whose Initialize returns false gets no tab page.
                if (!control.Initialize())
                {
                    continue;
                }
                // Each setup control is also used as a WinForms Control, docked to fill its own
                // page.
                Control context = control as Control;
                context.Dock = DockStyle.Fill;
                XtraTabPage tabPage = new XtraTabPage();
                tabPage.Controls.Add(context);
                tabControl.TabPages.Add(tabPage);
                tabPage.Text = control.Caption;

                // The page is kept on the control so ValidateInput can switch to the tab holding a
                // failing entry.
                control.XtraTabPage = tabPage;
            }
        }

        

        protected override void OnActivated(System.EventArgs e)
        {
            base.OnActivated(e);
        }

        /// <summary>
        /// 保存。
        /// </summary>
        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // Focus moves to the title first, so any editor being typed in loses focus before the
            // values are checked.
            lblTitle.Focus();
            if (!this.ValidateInput())
            {
                return;
            }
            string msg;
            // Stops at the first failing control with a warning naming its caption; controls saved
            // before it stay saved, and the form stays open.
            foreach (IBizParamSetup control in list)
            {
                if (!control.Save())
                {
                    msg = string.Format("参数 {0} 保存失败。", control.Caption);
                    CommonTools.ShowWarning(msg);
                    return;
                }
            }
            CommonTools.ShowMsg("保存成功。");
            this.Close();       //保存以后需要将界面关闭
        }

        public bool ValidateInput()
        {
            string msg;
            foreach (IBizParamSetup control in list)
            {
                // Checks controls in list order; the first failure selects its tab and passes its
                // message to the base Focus.
                if (!control.ValidateInput(out msg))
                {
                    tabControl.SelectedTabPage = control.XtraTabPage;
                    base.Focus(msg);
                    return false;
                }
            }
            return true;
        }

     
    }
}
