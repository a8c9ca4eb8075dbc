/*
 * A DevExpress NavBarItem with public fields for a module's DLL name, class name, node name,
 * ModuleInfo record and a run flag that starts false.
 */
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using GARTEDOR.CommonData;

namespace GARTEDOR.MainUI.Navigation
{
    public class ModuleNavBarItem : NavBarItem
    {
        public string DllName;
        public string ClassName;
        public string NodeName;
        public ModuleInfo ModuleInfo;
        public bool IsCanRun = false;

        private System.ComponentModel.IContainer components = null;

        public ModuleNavBarItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding the item to the given container means the container disposes it along with its
        /// other components.
        /// </summary>
        public ModuleNavBarItem(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }

}
