/*
 * Defines two button types, one for a WinForms tool strip and one for a DevExpress bar, that carry
 * the same public fields: a method name, delegate and reflected method, a module name, a form
 * state and two privilege flags. Callers set these fields; nothing here reads them.
 */
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraBars;
using GARTEDOR.CommonData;
using DevExpress.Utils;

namespace GARTEDOR.BaseUI
{
    public class ToolActionButton : ToolStripButton
    {
        public string MethodName;
        public MethodInvoker MethodDelegate;
        public MethodInfo Method;
        public string ModuleName;
        public FormStateType FormState = FormStateType.Undefined;
        public bool IsPrivilege = true;
        public bool HasPrivilege = false;
    }
    public class BarActionButton : BarButtonItem
    {
        public string MethodName;
        public MethodInvoker MethodDelegate;
        public MethodInfo Method;
        public string ModuleName;
        private string tooltip;
        public string Tooltip
        {
            get
            {
                return tooltip;
            }
            // Each assignment builds a new one-item SuperToolTip from the text and replaces
            // SuperTip, so later direct edits to SuperTip are not reflected by the getter.
            set
            {
                tooltip = value;
                ToolTipItem toolTipItem = new ToolTipItem();
                toolTipItem.Text = tooltip;
                SuperToolTip superToolTip = new SuperToolTip();
                superToolTip.Items.Add(toolTipItem);
                this.SuperTip = superToolTip;
            }
        } 
        public FormStateType FormState = FormStateType.Undefined;
        public bool IsPrivilege = true;
        public bool HasPrivilege = false;
    }

}
