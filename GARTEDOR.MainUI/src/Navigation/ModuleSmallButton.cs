/*
 * Navigation button that carries a module's identity (library name, class name, node name, module
 * info and run/remove flags) in public fields and ties its displayed text to two properties.
 * Caption writes straight through to the button's Text, and ModuleName fills Caption when no
 * caption has been set yet.
 */
using System.ComponentModel;
using System.Windows.Forms;

using GARTEDOR.CommonData;

namespace GARTEDOR.MainUI
{
    /// <summary>
    /// 导航模块按钮
    /// </summary>
    public partial class ModuleSmallButton : Button
    {
        public string DllName;
        public string ClassName;
        public string NodeName;
        public ModuleInfo ModuleInfo;
        public bool IsCanRun;
        public bool IsCanRemove = false;

        private string moduleName;
        private string caption = string.Empty;

        /// <summary> 必需的设计器变量。</summary>
        private System.ComponentModel.IContainer components = null;

        public ModuleSmallButton()
        {
            InitializeComponent();
        }

        public ModuleSmallButton(IContainer container)
        {
            // Registering with the container first lets the container dispose this button along
            // with its other components.
            container.Add(this);
            InitializeComponent();
        }

        [DefaultValue(false)]
        [Description("设置控件模块名称")]
        [Browsable(true)]
        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                this.Text = value;
            }
        }

        [Browsable(true)]
        [Description("模块名称")]
        public string ModuleName
        {
            get { return moduleName; }
            set
            {
                moduleName = value;
                // A caption that is empty or still the placeholder text is replaced, so a caption
                // set earlier wins over the module name.
                if (string.IsNullOrEmpty(Caption) || Caption == "模块名称")
                    Caption = value;
            }
        }
    }
}
