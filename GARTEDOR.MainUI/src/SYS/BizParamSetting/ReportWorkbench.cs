/*
 * Template designer view. The constructor creates an instance of the report class named by the
 * template, lists the report with its bands and controls as a tree, and shows the selected item in
 * a property grid. The tree nodes carry the live objects, so property edits change the report
 * instance directly and Preview shows them. When no matching type is found, the tree stays empty
 * and Preview does nothing.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    /// <summary>
    /// 打印模板设计：按模板的报表类型建出报表，左边为报表的栏和控件，右边为所选项的属性，可预览
    /// </summary>
    public class ReportWorkbench : Form
    {
        private readonly XtraReport report;
        private readonly TreeView tree = new TreeView();
        private readonly PropertyGrid properties = new PropertyGrid();

        public ReportWorkbench(ReportTemplate template)
        {
            Text = "打印模板设计 - " + template.ModuleWithButtonName;
            Width = 800;
            Height = 600;
            StartPosition = FormStartPosition.CenterParent;
            report = CreateReport(template.TypeFullName);

            tree.Dock = DockStyle.Left;
            tree.Width = 260;
            // Each node's Tag is the XRControl it was built from.
            tree.AfterSelect += delegate { properties.SelectedObject = tree.SelectedNode.Tag; };
            properties.Dock = DockStyle.Fill;
            Button preview = new Button();
            preview.Text = "预览";
            preview.Dock = DockStyle.Bottom;
            preview.Click += delegate { if (report != null) report.ShowPreview(); };
            Controls.Add(properties);
            // Docking is laid out from the last added control back, so Preview takes the bottom,
            // the tree takes the left and the property grid fills the rest.
            Controls.Add(tree);
            Controls.Add(preview);
            if (report != null) tree.Nodes.Add(Node(report));
            tree.ExpandAll();
        }

        /// <summary>
        /// 模板的报表类型（“类型|带颜色尺码的类型”取前者），在已载入的程序集中找
        /// </summary>
        private static XtraReport CreateReport(string typeFullName)
        {
            // Only the part before the first '|' is used; for example, "A.Report|A.ReportColor"
            // gives "A.Report". A null name becomes empty.
            string name = (typeFullName ?? "").Split('|')[0];
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                // The lookup ignores case and returns null instead of throwing. The first loaded
                // assembly with a matching XtraReport type wins, and the report is created through
                // that type's parameterless constructor.
                Type type = assembly.GetType(name, false, true);
                if (type != null && typeof(XtraReport).IsAssignableFrom(type))
                    return (XtraReport)Activator.CreateInstance(type);
            }
            CommonTools.ShowWarning("没有找到报表类型“" + name + "”。");
            return null;
        }

        private static TreeNode Node(XRControl control)
        {
            // Unnamed controls are labelled with their type name.
            TreeNode node = new TreeNode(string.IsNullOrEmpty(control.Name) ? control.GetType().Name : control.Name);
            node.Tag = control;
            XtraReportBase band = control as XtraReportBase;
            // Reports and other XtraReportBase items list their bands first; then every control
            // adds its child controls, recursively.
            if (band != null)
                foreach (Band b in band.Bands) node.Nodes.Add(Node(b));
            foreach (XRControl c in control.Controls) node.Nodes.Add(Node(c));
            return node;
        }
    }
}
