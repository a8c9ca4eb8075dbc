/*
 * Saves and restores the text of input controls and the width, position and sort of grid columns
 * as an XML file named after the form's caption under CachePath. Callers register controls and
 * columns with the AddItem overloads, which also hang a shared context menu on each grid; its item
 * moves every registered column back to its AbsoluteIndex. Save formats elements from the shared
 * itemList through the string templates, and Load reads them back by XPath and matches them to
 * registered items by Name. Save and Load do nothing while CachePath is null and need LayoutForm
 * once it is set, and AddItem must come before either.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 窗体布局类
    /// </summary>
    public class FormLayout : Component
    {
        /// <summary>
        /// 缓存目录
        /// </summary>
        private string cachePath = null;

        /// <summary>
        /// 布局窗体
        /// </summary>
        private Form layoutForm = null;

        /// <summary>
        /// 保存窗体信息的XML模板
        /// </summary>
        private string xmlTemplate = "<form name='{0}'>\r\n\t<panel>\r\n{1}\r\n\t</panel>\r\n\t<grid>\r\n{2}\r\n\t</grid>\r\n</form>";

        /// <summary>
        /// 保存控件信息的XML模板
        /// </summary>
        private string controlTemplate = "\t\t<control name='{0}' text='{1}'/>";

        /// <summary>
        /// 保存表格列信息的XML模板
        /// </summary>
        private string gridTemplate = "\t\t<column name='{0}' width='{1}' pos='{2}' sortindex='{3}' sortorder='{4}'/>";

        /// <summary>
        /// 控件节点路径
        /// </summary>
        private string panelSelectPath = "/form/panel/control";

        /// <summary>
        /// 表格列节点路径
        /// </summary>
        private string gridSselectPath = "/form/grid/column";

        /// <summary>
        /// 控件列表
        /// </summary>
        private List<Component> itemList = new List<Component>();

        /// <summary>
        /// 排好序（用于设置VisibleIndex）的列列表
        /// </summary>
        private SortedList<int, GridColumn> sortedColumnList = new SortedList<int, GridColumn>();

        /// <summary>
        /// 表格上的右键菜单（用于还原布局）
        /// </summary>
        private ContextMenu menu = new ContextMenu();

        private IContainer components = null;

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public FormLayout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="container">包含者</param>
        public FormLayout(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            // The container passed in now holds this component and disposes it along with itself;
            // a null container throws on the Add above.
            InitializeComponent();
        }

        /// <summary>
        /// 缓存路径
        /// </summary>
        public string CachePath
        {
            get { return this.cachePath; }
            set { this.cachePath = value; }
        }

        /// <summary>
        /// 布局窗体
        /// </summary>
        public Form LayoutForm
        {
            get { return this.layoutForm; }
            set { this.layoutForm = value; }
        }

        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="panel">Panel</param>
        public void AddItem(Panel panel)
        {
            // Only direct children are scanned, so controls inside a nested panel or group box are
            // registered only if that container is passed as well. Passing the same panel twice
            // registers each control twice, and Save then writes it twice.
            foreach (Control control in panel.Controls)
            {
                // Labels, buttons and any other types fall through, so their Text is neither saved
                // nor restored.
                if (control is TextBox || control is TextEdit
                    || control is ComboBox || control is ImageComboBoxEdit
                    || control is ComboBoxEdit || control is MemoEdit || control is MemoExEdit
                    || control is CheckBox || control is DateEdit || control is RadioButton)
                {
                    this.itemList.Add(control);
                }
            }
        }

        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="panel">PanelControl</param>
        public void AddItem(PanelControl panel)
        {
            foreach (Control control in panel.Controls)
            {
                // Same type filter as the Panel overload, for a DevExpress PanelControl; a new
                // control type has to be added to both lists.
                if (control is TextBox || control is TextEdit
                    || control is ComboBox || control is ImageComboBoxEdit
                    || control is ComboBoxEdit || control is MemoEdit || control is MemoExEdit
                    || control is CheckBox || control is DateEdit || control is RadioButton)
                {
                    this.itemList.Add(control);
                }
            }
        }

        /// <summary>
        /// 添加项目
        /// </summary>
        /// <param name="grid">GridControl</param>
        public void AddItem(GridControl grid)
        {
            // Only the grid's DefaultView is read; if it is not a GridView the cast gives null and
            // the loop throws. Hidden columns are registered too, so their width and sort are
            // saved as well.
            foreach (GridColumn column in (grid.DefaultView as GridView).Columns)
            {
                this.itemList.Add(column);
            }

            // Each grid adds another restore item to the one shared menu, so with two grids the
            // menu shows two identical items and either one resets the columns of every registered
            // grid.
            this.SetGridMenu(grid);
        }

        /// <summary>
        /// 设置表格右键菜单
        /// </summary>
        /// <param name="grid">表格</param>
        private void SetGridMenu(GridControl grid)
        {
            if (this.menu != null)
            {
                MenuItem item = new MenuItem();

                item.Text = "还原表格列";
                item.Click += new EventHandler(this.MenuItem_Click);
                // Tag 1 selects the grid-column case in MenuItem_Click, which unboxes it as an
                // int.
                item.Tag = 1;

                this.menu.MenuItems.Add(item);
            }

            // Replaces any context menu the grid had before.
            grid.ContextMenu = this.menu;
        }

        /// <summary>
        /// 菜单点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            int type = (int)((MenuItem)sender).Tag;

            switch (type)
            {
                case 1: //表格菜单
                    
                    GridColumn column;

                    foreach (Component item in this.itemList)
                    {
                        if (item is GridColumn)
                        {
                            column = item as GridColumn;
                            // Load copies each loaded column's VisibleIndex into AbsoluteIndex
                            // before applying the file, and this line reads that value back as the
                            // visible position.
                            column.VisibleIndex = column.AbsoluteIndex;
                        }
                    }
                    
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 获取缓存文件名
        /// </summary>
        /// <returns>缓存文件名</returns>
        private string GetFileName()
        {
            // A null CachePath turns the feature off: the empty name makes Save return early and
            // makes File.Exists in Load false.
            if (this.cachePath != null)
            {
                // CreateDirectory does nothing for an existing folder and creates missing parents;
                // Load also reaches this and may create the folder.
                Directory.CreateDirectory(this.cachePath);

                // The name comes from the caption, not the form's Name: CachePath "Layout" and
                // caption "Orders" give "Layout\Orders.xml", so forms sharing a caption share one
                // file. LayoutForm must be set or this throws.
                return Path.Combine(this.cachePath, this.layoutForm.Text) + ".xml";
            }

            return "";
        }

        /// <summary>
        /// 保存布局
        /// </summary>
        public void Save()
        {
            // Two builders because the form template puts control lines in its panel section and
            // column lines in its grid section.
            StringBuilder builderControl = new StringBuilder();
            StringBuilder builderGrid = new StringBuilder();

            string itemXml;

            foreach (Component item in this.itemList)
            {
                itemXml = "";

                // GridColumn is a Component but not a Control, so each item lands in exactly one
                // branch.
                if (item is Control)
                {
                    itemXml = this.GetControlXml(item as Control);
                    builderControl.Append(itemXml);
                    builderControl.Append("\r\n");
                }
                else if (item is GridColumn)
                {
                    itemXml = this.GetColumnXml(item as GridColumn);
                    builderGrid.Append(itemXml);
                    builderGrid.Append("\r\n");
                }
            }

            string filename = this.GetFileName();

            // Checked after the XML is built, so without CachePath the items are formatted but
            // nothing is written.
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }

            // {0} takes the form's Name, {1} the control lines and {2} the column lines; Load
            // never reads the form name back.
            string allXml = string.Format(this.xmlTemplate, this.layoutForm.Name, builderControl.ToString(), builderGrid.ToString());

            // WriteAllText replaces any earlier file for the same caption.
            File.WriteAllText(this.GetFileName(), allXml);
        }

        /// <summary>
        /// 获取控件XML文件
        /// </summary>
        /// <param name="control">控件</param>
        /// <returns>控件XML文件</returns>
        private string GetControlXml(Control control)
        {
            // Only the Text is escaped, so quotes, ampersands and angle brackets in input keep the
            // attribute well formed; XmlDocument turns the entities back into characters on Load.
            return string.Format(this.controlTemplate, control.Name, SecurityElement.Escape(control.Text));
        }

        /// <summary>
        /// 获取列XML
        /// </summary>
        /// <param name="column">列</param>
        /// <returns>列XML</returns>
        private string GetColumnXml(GridColumn column)
        {
            int isVisible = column.Visible ? 1 : 0;
            // Format "d" gives the enum's numeric value as a decimal string; Load hands that text
            // to Enum.Parse, which accepts numeric strings.
            int sortOrder = Convert.ToInt32(column.SortOrder.ToString("d"));

            // pos is VisibleIndex, so a column hidden at save time is written with -1, which Load
            // leaves unpositioned.
            return string.Format(this.gridTemplate, column.Name, column.Width, column.VisibleIndex,
                column.SortIndex, sortOrder);
        }

        /// <summary>
        /// 加载布局
        /// </summary>
        public void Load()
        {
            string filename = this.GetFileName();

            // A missing file, or the empty name from a null CachePath, leaves every control and
            // column unchanged.
            if (!File.Exists(filename))
            {
                return;
            }

            this.SetComponent(filename);
        }

        /// <summary>
        /// 设置控件
        /// </summary>
        /// <param name="fileName">XML文件</param>
        private void SetComponent(string fileName)
        {
            XmlDocument document = new XmlDocument();
            // With no resolver, external DTDs and entities named in the file are not fetched.
            document.XmlResolver = null;

            // Malformed XML throws here, before any control or column is changed.
            document.Load(fileName);

            XmlNodeList panelNodeList = document.SelectNodes(this.panelSelectPath);

            XmlNode node;

            string name;
            string text;
            Control control;

            foreach (object item in panelNodeList)
            {
                node = (XmlNode)item;

                // A node missing either attribute makes the indexer return null and .Value throw,
                // stopping the load partway.
                name = node.Attributes["name"].Value;
                text = node.Attributes["text"].Value;

                // An empty saved text is skipped, so it never clears a control that has text now;
                // names with no registered control are ignored.
                if (!string.IsNullOrEmpty(text))
                {
                    control = this.GetControl(name);

                    if (control != null && control.Name == name)
                    {
                        control.Text = text;
                    }
                }
            }

            int width;
            int pos;
            int sortindex;
            string sortorder;
            GridColumn column;

            // Cleared so positions from an earlier Load do not collide. When a saved pos repeats
            // (another grid), the pending columns are placed first and the list starts again.
            this.sortedColumnList.Clear();

            XmlNodeList gridNodeList = document.SelectNodes(this.gridSselectPath);

            foreach (object item in gridNodeList)
            {
                node = (XmlNode)item;

                name = node.Attributes["name"].Value;
                // int.Parse throws on a missing or non-numeric value, with earlier columns already
                // changed.
                width = int.Parse(node.Attributes["width"].Value);
                pos = int.Parse(node.Attributes["pos"].Value);
                sortindex = int.Parse(node.Attributes["sortindex"].Value);
                sortorder = node.Attributes["sortorder"].Value;

                // The first registered column with this Name gets the values, whichever grid it
                // belongs to.
                column = this.GetColumn(name);

                if (column != null)
                {
                    // Stored before anything changes so the restore menu item can return the
                    // column to this position.
                    column.AbsoluteIndex = column.VisibleIndex;

                    if (column.Width != width)
                    {
                        column.Width = width;
                    }
                    
                    // Sort settings are applied to every matched column, including ones that were
                    // unsorted when saved.
                    column.SortIndex = sortindex;
                    column.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), sortorder);

                    // -1 means the column was hidden when saved; such columns keep their current
                    // visibility and position.
                    if (pos != -1)
                    {
                        // The column is hidden and its target parked in Tag; it is shown again
                        // when the pending list is flushed in ascending pos order, so lower slots
                        // are filled before higher ones.
                        column.VisibleIndex = -1;
                        column.Tag = pos;
                        // A repeated pos starts a new group, such as another grid's columns: the
                        // pending columns are placed at their saved positions and a new list
                        // begins. Saved positions 0,1,2,0,1 place the first three when the second
                        // 0 arrives; the last two wait for the final loop.
                        if (this.sortedColumnList.ContainsKey(pos))
                        {
                            foreach (GridColumn pending in this.sortedColumnList.Values)
                            {
                                pending.VisibleIndex = (int)pending.Tag;
                                pending.Tag = null;
                            }

                            this.sortedColumnList.Clear();
                        }

                        // Add throws on a duplicate key, which the flush above rules out.
                        this.sortedColumnList.Add(pos, column);
                    }
                }
            }

            // Final flush for the last group, visiting keys 0 to Count-1 only: positions 0,1,2 are
            // all placed, while with 0,2,5 (Count 3) keys 0 and 2 are placed and the column saved
            // at 5 stays hidden with its Tag set.
            for (int index = 0; index < this.sortedColumnList.Count; index++)
            {
                // With int keys this indexer looks up by key, not by position; the Tag check skips
                // entries already placed.
                if (this.sortedColumnList.ContainsKey(index) && this.sortedColumnList[index].Tag != null)
                {
                    this.sortedColumnList[index].VisibleIndex = (int)this.sortedColumnList[index].Tag;
                    this.sortedColumnList[index].Tag = null;
                }
            }
        }

        /// <summary>
        /// 获取控件
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>控件</returns>
        private Control GetControl(string name)
        {
            Control control;

            // Linear search returning the first registered Control with this Name, or null.
            foreach (Component item in this.itemList)
            {
                if (item is Control)
                {
                    control = item as Control;

                    if (control.Name == name)
                    {
                        return control;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 获取列
        /// </summary>
        /// <param name="name">名称</param>
        /// <returns>列</returns>
        private GridColumn GetColumn(string name)
        {
            GridColumn column;

            // Same linear search over GridColumn items only; null when no registered column has
            // this Name.
            foreach (Component item in this.itemList)
            {
                if (item is GridColumn)
                {
                    column = item as GridColumn;

                    if (column.Name == name)
                    {
                        return column;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// 对象项类型
        /// </summary>
        private enum ItemType
        {
            /// <summary>
            /// 控件
            /// </summary>
            control,

            /// <summary>
            /// 列
            /// </summary>
            column
        }

        /// <summary>
        /// 对象项
        /// </summary>
        private class Item
        {
            /// <summary>
            /// 类型
            /// </summary>
            private ItemType itemType;

            /// <summary>
            /// 对象项
            /// </summary>
            private Component component;

            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="itemType">类型</param>
            /// <param name="component">对象项</param>
            public Item(ItemType itemType, Component component)
            {
                this.itemType = itemType;
                this.component = component;
            }

            /// <summary>
            /// 类型
            /// </summary>
            public ItemType ItemType
            {
                get { return this.itemType; }
                set { this.itemType = value; }
            }

            /// <summary>
            /// 对象项
            /// </summary>
            public Component Component
            {
                get { return this.component; }
                set { this.component = value; }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the container made in InitializeComponent; the shared context menu and
            // registered items are not disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases; both constructors call it.
        /// </summary>
        private void InitializeComponent()
        {
            ///
            /// Required designer variable.
            ///
            components = new Container();
        }
    }
}
