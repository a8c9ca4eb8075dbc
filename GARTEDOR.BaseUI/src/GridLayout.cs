/*
 * Saves and restores grid and pivot layouts as text files keyed by the form's full type name and
 * the control's Name. Restore is called from BaseForm on load: for each GridControl and
 * PivotGridControl anywhere in the form it records the current layout in defaults, then applies
 * the saved file if present. Save and ToDefault act on one control and rely on that earlier
 * Restore, since defaults is only filled there. Read and Apply share a line format, one line per
 * column or field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;

namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 表格与透视表的布局：列的显示、顺序、宽度，透视字段的区域、顺序、显示。
    /// 装载窗体时记下设计时的布局并套用保存过的布局；保存写到启动目录的 Layout 文件夹，
    /// 恢复默认时套用设计时的布局并删除保存的文件。
    /// </summary>
    internal class GridLayout
    {
        /// <summary>
        /// Keyed by control instance; a control Restore never saw has no entry, so ToDefault then
        /// only deletes its file.
        /// </summary>
        private readonly Dictionary<Control, List<string>> defaults = new Dictionary<Control, List<string>>();

        public void Restore(Form form)
        {
            foreach (Control control in FindControls(form))
            {
                defaults[control] = Read(control);
                string file = GetFileName(form, control);
                if (File.Exists(file))
                {
                    Apply(control, File.ReadAllLines(file));
                }
            }
        }

        public void Save(Form form, Control control)
        {
            string file = GetFileName(form, control);
            // Creates the Layout folder on first save; a folder that already exists is not an
            // error.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, Read(control).ToArray());
        }

        public void ToDefault(Form form, Control control)
        {
            List<string> lines;
            if (defaults.TryGetValue(control, out lines))
            {
                Apply(control, lines);
            }
            File.Delete(GetFileName(form, control));
        }

        private static string GetFileName(Form form, Control control)
        {
            // E.g. gridControl1 on form MyApp.OrderForm maps to
            // Layout\MyApp.OrderForm.gridControl1.txt under the startup folder.
            return Path.Combine(Path.Combine(Application.StartupPath, "Layout"), form.GetType().FullName + "." + control.Name + ".txt");
        }

        private static IEnumerable<Control> FindControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is GridControl || control is PivotGridControl)
                {
                    yield return control;
                }
                // The search continues inside matching controls as well.
                foreach (Control child in FindControls(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// 每列（字段）一行：视图名|列名|是否显示|顺序|宽度，或 字段名|区域|区域内顺序|是否显示
        /// </summary>
        private static List<string> Read(Control control)
        {
            List<string> lines = new List<string>();
            GridControl grid = control as GridControl;
            if (grid != null)
            {
                foreach (object view in grid.Views)
                {
                    GridView gridView = view as GridView;
                    if (gridView == null) continue;
                    foreach (GridColumn column in gridView.Columns)
                    {
                        // E.g. visible column colQty of gridView1 at position 2, 100 pixels wide,
                        // gives gridView1|colQty|True|2|100.
                        lines.Add(string.Join("|", new string[] { gridView.Name, column.Name, column.Visible.ToString(), column.VisibleIndex.ToString(), column.Width.ToString() }));
                    }
                }
            }
            PivotGridControl pivot = control as PivotGridControl;
            if (pivot != null)
            {
                foreach (PivotGridField field in pivot.Fields)
                {
                    // E.g. fieldAmount, first in the data area and visible, gives
                    // fieldAmount|DataArea|0|True.
                    lines.Add(string.Join("|", new string[] { field.Name, field.Area.ToString(), field.AreaIndex.ToString(), field.Visible.ToString() }));
                }
            }
            return lines;
        }

        private static void Apply(Control control, IEnumerable<string> lines)
        {
            // 表格按“视图名|列名”查找，透视表按字段名查找
            Dictionary<string, string[]> items = new Dictionary<string, string[]>();
            foreach (string line in lines)
            {
                string[] parts = line.Split('|');
                // Five parts mark a grid line and are keyed by view and column name, anything else
                // by its first part; a later duplicate key overwrites an earlier line.
                items[parts.Length == 5 ? parts[0] + "|" + parts[1] : parts[0]] = parts;
            }
            string[] item;
            GridControl grid = control as GridControl;
            if (grid != null)
            {
                foreach (object view in grid.Views)
                {
                    GridView gridView = view as GridView;
                    if (gridView == null) continue;
                    foreach (GridColumn column in gridView.Columns)
                    {
                        if (!items.TryGetValue(gridView.Name + "|" + column.Name, out item)) continue;
                        // Only five-part lines can match this key, so indexes 2 to 4 exist; a
                        // value that fails bool.Parse or int.Parse throws out of Apply.
                        column.Visible = bool.Parse(item[2]);
                        column.VisibleIndex = int.Parse(item[3]);
                        column.Width = int.Parse(item[4]);
                    }
                }
            }
            PivotGridControl pivot = control as PivotGridControl;
            if (pivot != null)
            {
                foreach (PivotGridField field in pivot.Fields)
                {
                    // The length check skips lines of other shapes and guarantees indexes 1 to 3;
                    // an area name Enum.Parse does not know throws.
                    if (!items.TryGetValue(field.Name, out item) || item.Length != 4) continue;
                    field.Area = (PivotArea)Enum.Parse(typeof(PivotArea), item[1]);
                    field.AreaIndex = int.Parse(item[2]);
                    field.Visible = bool.Parse(item[3]);
                }
            }
        }
    }
}
