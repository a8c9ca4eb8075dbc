/*
 * Builds a system-initialization wizard from every type carrying WizardAttribute in the assemblies
 * of the registered modules. GetWizardInfo collects and sorts these steps, and Initialize links
 * them into stepList, adding a clickable label per step in the left panel whose Tag is that step's
 * list node. Every move, whether by label, Next or Back, goes through MoveToNode, which sets
 * current and calls SetUIStatus. SetUIStatus highlights the label, creates the step's form on
 * first visit wrapped in a HookWindowControl, caches it and brings it to the front. The
 * constructor clears the shared assembly map before OnLoad builds the steps, so each wizard
 * rescans from scratch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;

namespace GARTEDOR.MainUI.SYS.Wizard
{
    /// <summary>
    /// 系统初始化向导
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.系统初始化.系统初始化向导", Sequence = 6.1, Image = "设置")]
    public class WizardForm : BaseForm
    {
        /// <summary>
        /// Static, so shared by every WizardForm; the constructor clears it so each new wizard
        /// rescans all assemblies.
        /// </summary>
        private static readonly Dictionary<string, Assembly> asmMap = new Dictionary<string, Assembly>();

        /// <summary>
        /// 向导步骤列表。链接表结构。头尾都有。
        /// </summary>
        private readonly LinkedList<WizardInfo> stepList;

        /// <summary>
        /// 当前一步
        /// </summary>
        private LinkedListNode<WizardInfo> current;

        /// <summary>
        /// Holds the controls already placed in pnlMain, keyed by step. SetUIStatus fills it on
        /// first display, and GetHookWindowControl reads it so a step's form is created only once
        /// per wizard.
        /// </summary>
        private readonly Dictionary<WizardInfo, IWizardControl> WIZARD_CONTROL_MAP = new Dictionary<WizardInfo, IWizardControl>();

        private MainForm mainForm;

        /// <summary>
        /// One proxy, built from mainForm, is handed to every step's HookWindowControl.
        /// </summary>
        private readonly BaseUI.ModuleProxy proxy;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.PanelControl pnlLeft;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private System.ComponentModel.IContainer components = null;

        public WizardForm(FormParam formParam)
        {
            // Must run first, because the buttons wired below are created here.
            InitializeComponent();
            // mainForm is null when the source form is not a MainForm; it is handed on to
            // ModuleProxy and to each step's FormNodeParam.
            mainForm = formParam.SourceForm as MainForm;
            proxy = new ModuleProxy(mainForm);
            asmMap.Clear();
            stepList = new LinkedList<WizardInfo>();
            this.btnBack.Click += new EventHandler(btnBack_Click);
            this.btnNext.Click += new EventHandler(btnNext_Click);
            this.btnFinish.Click += new EventHandler(btnFinish_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// 重载 OnLoad 方法，初始化向导步骤
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            //注意，不要放到构造函数中
            base.OnLoad(e);
            Initialize();
        }

        /// <summary>
        /// This is the single entry point for changing the current step from labels, Next and Back.
        /// Any real change refreshes the whole UI through SetUIStatus.
        /// </summary>
        private void MoveToNode(LinkedListNode<WizardInfo> node)
        {
            // Null (Back on the first step, Next on the last) and the current node are ignored, so
            // clicking the active label does not reload it.
            if (node == null || ReferenceEquals(current, node))
            {
                return;
            }
            else
            {
                current = node;
                SetUIStatus();
            }
        }

        /// <summary>
        /// Requires current to be non-null. It restyles every label, shows the current step's
        /// control, and updates the title and the Back/Next buttons.
        /// </summary>
        private void SetUIStatus()
        {
            int index = GetCurrentIndex();
            // Label i is taken to be step i: pnlLeft holds only the step labels, added in the same
            // order as stepList.
            for (int i = 0; i < pnlLeft.Controls.Count; i++)
            {
                Control control = pnlLeft.Controls[i];
                if (index == i)
                {
                    // Checking the style first avoids building a new Font on every call when the
                    // label is already bold.
                    if (!control.Font.Bold)
                    {
                        control.Font = new Font(control.Font, FontStyle.Bold);
                    }
                    control.ForeColor = Color.Blue;
                }
                else
                {
                    if (control.Font.Bold)
                    {
                        control.Font = new Font(control.Font, FontStyle.Regular);
                    }
                    control.ForeColor = SystemColors.ControlText;
                }
            }

            //检查是否过期
            bool isPass = BizDateUtil.IsValidDate(Global.Now);

            //打开当前控件
            WizardInfo info = current.Value;
            // A cached or created control that is not a HookWindowControl comes back null here and
            // is handled as a step with no view.
            HookWindowControl hookControl = GetHookWindowControl(info) as HookWindowControl;
            if (hookControl == null)
            {
                //该步骤没有可显示的界面
            }
            else if (!pnlMain.Controls.Contains(hookControl))
            {
                if (!hookControl.Initialize())
                {
                }
                // Filling pnlMain lets the step's form take the whole right-hand area.
                hookControl.Location = new Point(0, 0);
                hookControl.Dock = DockStyle.Fill;
                pnlMain.Controls.Add(hookControl);

                // Controls are cached per step, so returning to a step shows the same instance
                // with its state; only steps flagged IsNeedReload are refreshed on revisit.
                WIZARD_CONTROL_MAP.Add(info, hookControl);
            }
            else
            {
                // This branch is only reached on a revisit, when the control is already in
                // pnlMain.
                if (info.IsNeedReload)
                {
                    hookControl.Reload();
                }
            }

            if (hookControl != null)
            {
                // Earlier steps' controls are never removed from pnlMain, so bringing this one to
                // the front is what hides them.
                hookControl.BringToFront();
            }

            // With current at the second of four steps, the title reads "第2步 (共4步)".
            this.Text = String.Format("系统初始化向导 - 第{0}步 (共{1}步)", GetCurrentIndex() + 1, stepList.Count);
            // Back and Next are enabled only when a neighbouring step exists; Finish and Cancel
            // are never disabled here.
            btnBack.Enabled = (current.Previous != null);
            btnNext.Enabled = (current.Next != null);

        }

        /// <summary>
        /// Linear walk from the head; returns 0 when current is not in the list. E.g. the third
        /// node gives 2, shown as "第3步 (共5步)" for five steps.
        /// </summary>
        private int GetCurrentIndex()
        {
            int index = 0;
            LinkedListNode<WizardInfo> node = stepList.First;
            while (node != null)
            {
                if (ReferenceEquals(node, current))
                {
                    return index;
                }
                node = node.Next;
                index++;
            }
            return 0;
        }

        /// <summary>
        /// 初始化向导步骤列表，从第一步开始
        /// </summary>
        private void Initialize()
        {
            // Computed once and applied to every label, so the date check is not repeated per
            // step.
            bool isPass = BizDateUtil.IsValidDate(Global.Now);

            List<WizardInfo> list = GetWizardInfo();
            for (int i = 0; i < list.Count; i++)
            {
                WizardInfo info = list[i];
                // The node is created explicitly so the same instance sits both in stepList and in
                // the label's Tag. MoveToNode relies on that identity through ReferenceEquals.
                LinkedListNode<WizardInfo> node = new LinkedListNode<WizardInfo>(info);
                stepList.AddLast(node);

                LabelEx lblWizard = new LabelEx();
                lblWizard.AutoSize = false;
                // Leaves room for the 10-pixel left offset that each label is placed at.
                lblWizard.Width = pnlLeft.Width - 10;
                // Numbering is 1-based; the suffix "(已过期)" is added when isPass and the step's
                // CheckBizDate are both true.
                lblWizard.Text = String.Format("◆ {0}. {1}{2}", i + 1, info.Caption, isPass && info.CheckBizDate ? "(已过期)" : "");
                lblWizard.ForeColor = SystemColors.ControlText;
                // Labels stack vertically; e.g. with a height of 23 the third label (i = 2) sits
                // at y = 51.
                lblWizard.Location = new Point(10, 5 + i * lblWizard.Height);
                lblWizard.Tag = node;
                lblWizard.Click += lblWizard_Click;
                lblWizard.MouseEnter += lblWizard_MouseEnter;
                lblWizard.MouseLeave += lblWizard_MouseLeave;
                // Labels are added in list order, so label i is step i; SetUIStatus depends on
                // this order.
                pnlLeft.Controls.Add(lblWizard);
            }

            //显示第一个向导
            current = stepList.First;
            // current is already stepList.First, so this click is a no-op in MoveToNode; the
            // explicit SetUIStatus call below is what shows the first step.
            lblWizard_Click(pnlLeft.Controls[0], EventArgs.Empty);
            SetUIStatus();
        }

        private void lblWizard_MouseLeave(object sender, EventArgs e)
        {
            LabelEx lblWizard = sender as LabelEx;
        }

        private void lblWizard_MouseEnter(object sender, EventArgs e)
        {
            LabelEx lblWizard = sender as LabelEx;
        }

        private void lblWizard_Click(object sender, EventArgs e)
        {
            LabelEx lblWizard = sender as LabelEx;
            // The Tag is the node stored in Initialize, so a click moves straight to that step
            // without searching the list.
            LinkedListNode<WizardInfo> node = lblWizard.Tag as LinkedListNode<WizardInfo>;
            MoveToNode(node);
        }

        /// <summary>
        /// 获取向导信息列表
        /// </summary>
        /// <returns></returns>
        private List<WizardInfo> GetWizardInfo()
        {
            // The result is sorted by Sequence; List.Sort is not stable, so steps with equal
            // Sequence can appear in either order.
            List<WizardInfo> list = new List<WizardInfo>();
            // Modules are walked in registry order, but only the first module seen for each DLL
            // triggers a scan.
            List<ModuleInfo> moduleInfoList = ModuleInfoAnalyse.Instance.ModuleInfoList;

            for (int i = 0; i < moduleInfoList.Count; i++)
            {
                ModuleInfo module = moduleInfoList[i];
                Assembly asm;
                // A DLL already in the map is skipped entirely, so each assembly is scanned once
                // per wizard even when several modules live in it, and its wizard types are added
                // only once.
                if (!asmMap.TryGetValue(module.DllName, out asm))
                {
                    // The DLL is loaded by its module path; the map entry is added before
                    // scanning, so later modules from the same DLL are skipped.
                    asm = Assembly.LoadFrom(module.DllName);
                    if (asm == null)
                    {
                        continue;
                    }
                    asmMap.Add(module.DllName, asm);
                    Type[] types = asm.GetTypes();
                    foreach (Type type in types)
                    {
                        // Passing false means only attributes declared on the type itself count; a
                        // type that merely inherits WizardAttribute is not a step.
                        if (type.IsDefined(typeof(WizardAttribute), false))
                        {
                            object[] attrs = type.GetCustomAttributes(typeof(WizardAttribute), false);
                            if (attrs.Length > 0)
                            {
                                WizardAttribute ia = attrs[0] as WizardAttribute;
                                WizardInfo info = new WizardInfo();
                                info.Caption = ia.Caption;
                                info.Sequence = ia.Sequence;
                                info.Type = type;
                                info.IsNeedReload = ia.IsNeedReload;
                                // The step's module is looked up by the wizard type's full name.
                                // Its DllName and ClassName are what CreateHookWindowControl later
                                // uses to build the form.
                                info.ModuleInfo = ModuleInfoAnalyse.Instance.GetModuleInfoByClassName(type.FullName);
                                info.CheckBizDate = ia.CheckBizDate;
                                list.Add(info);
                            }
                        }
                    }
                }
            }
            //根据序号排序
            list.Sort((a, b) => a.Sequence.CompareTo(b.Sequence));
            return list;
        }


        /// <summary>
        /// Returns the cached control for a step already shown. A newly created control is not
        /// stored here; SetUIStatus caches it when it first adds it to pnlMain.
        /// </summary>
        private IWizardControl GetHookWindowControl(WizardInfo info)
        {
            if (WIZARD_CONTROL_MAP.ContainsKey(info))
            {
                return WIZARD_CONTROL_MAP[info];
            }
            else
            {
                return CreateHookWindowControl(info);
            }
        }

        /// <summary>
        /// Builds the step's form through ModuleInfo.CreateForm and wraps it with the step info and
        /// the shared proxy. It returns null when no form is produced, and such a step is not
        /// cached, so creation is tried again on the next visit.
        /// </summary>
        private HookWindowControl CreateHookWindowControl(WizardInfo info)
        {
            Type type = info.Type;
            FormNodeParam param = null;
            ModuleInfo module = info.ModuleInfo;

            Type[] paramTypes = { typeof(FormParam) };
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.CreateInstance;
            // The flags include NonPublic, so a private or protected constructor taking FormParam
            // also qualifies.
            ConstructorInfo ci = type.GetConstructor(flags, null, paramTypes, null);
            // A FormNodeParam with Action "Load" is passed only when the type has a constructor
            // taking FormParam; otherwise CreateForm gets null.
            if (ci != null && ci.GetParameters().Length > 0)
            {
                param = new FormNodeParam();
                param.Action = "Load";
                param.SourceForm = mainForm;
                param.Param = null;
            }
            // The menu flag is cleared only for the CreateForm call and then restored, so the
            // shared ModuleInfo keeps its own setting.
            bool isShowInMenu = module.IsShowInMenu;
            module.IsShowInMenu = false;
            Form view = ModuleInfo.CreateForm(module.DllName, module.ClassName, param);
            module.IsShowInMenu = isShowInMenu;

            // A null form yields no control, and SetUIStatus then leaves the panel as it was apart
            // from labels and buttons.
            if (view == null)
            {
                return null;
            }

            HookWindowControl control = new HookWindowControl(view, info, proxy);
            return control;
        }

        #region 逐步执行
        private void btnNext_Click(object sender, EventArgs e)
        {
            // At the last step Next is null, and MoveToNode ignores it.
            MoveToNode(current.Next);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // At the first step Previous is null, and MoveToNode ignores it.
            MoveToNode(current.Previous);
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events before the form is disposed.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel disposes the form directly instead of closing it.
            this.Dispose();
        }
        #endregion

        /// <summary>
        /// The designer components are disposed here, and base.Dispose tears down the child
        /// controls, including the cached step controls in pnlMain.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize Form
        /// <summary>
        /// Lays out a fixed 203-pixel column for the step labels and a fill column for the step
        /// view. A 60-pixel bottom row spans both columns and holds the four buttons anchored
        /// bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLeft = new DevExpress.XtraEditors.PanelControl();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.pnlBottom, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.pnlLeft, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.pnlMain, 1, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1018, 675);
            this.tableLayoutPanel.TabIndex = 3;
            // 
            // pnlBottom
            // 
            this.tableLayoutPanel.SetColumnSpan(this.pnlBottom, 2);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnFinish);
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Controls.Add(this.btnBack);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottom.Location = new System.Drawing.Point(3, 618);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1012, 54);
            this.pnlBottom.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(933, 16);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消";
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(854, 16);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Text = "完成(&F)";
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(770, 16);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "下一步(&N) >";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBack.Location = new System.Drawing.Point(694, 16);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "< 上一步(&P)";
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLeft.Location = new System.Drawing.Point(3, 3);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(197, 609);
            this.pnlLeft.TabIndex = 4;
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(206, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(809, 609);
            this.pnlMain.TabIndex = 5;
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 675);
            this.Controls.Add(this.tableLayoutPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "WizardForm";
            this.ShowIcon = false;
            this.Text = "系统初始化向导";
            this.tableLayoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
