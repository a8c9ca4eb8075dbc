/*
 * Styles and configures a DevExpress GridControl from a component placed next to it, and works on
 * the grid passed to Grid. Assigning Grid hooks the grid's events and paints every view with a
 * fixed color scheme right away. Per-view options, row numbers, the freeze-column context menu and
 * the input masks are applied only later, when the grid raises Load. The stored settings reach the
 * grid in two ways: some setters (footer, read-only, navigator, auto add new, summaries) push to
 * the grid at once, but only if a grid is already set, and the Grid setter does not replay them.
 * Others (group panel, column auto width, new row text) are read only in grid_Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.UtilityControls
{
    public partial class GridStyleController : Component
    {
        /// <summary>
        /// Regex edit mask: zero or more characters outside the U+FF00–U+FFFF block, so an entry is
        /// accepted only while it holds no character from that full-width range. RegBCD assigns it
        /// to Property_ and Qty columns.
        /// </summary>
        public const string 全角 = @"[^\uFF00-\uFFFF]*";
        /// <summary>
        /// Backing field for Grid; every method that touches the grid either checks it for null or
        /// runs from the grid's own events.
        /// </summary>
        private GridControl grid;
        /// <summary>
        /// Filled by grid_Load in the order freeze item, then unfreeze item; menu_Opening depends
        /// on that order and reads entries 0 and 1.
        /// </summary>
        private List<ToolStripMenuItem> menuitemList = new List<ToolStripMenuItem>();
        /// <summary>
        /// Used when the component is created in code without a container.
        /// </summary>
        public GridStyleController()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container lets the container dispose this component along with the
        /// form's other components.
        /// </summary>
        public GridStyleController(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// 针对表格列名中带有amt、amount、price、money的列，将数值按指定格式显示,format为空时使用{0:c3}格式.格式化后可以按照E格式保存的话，将format设置为	#.###############E+0
        /// </summary>
        /// <param name="format">金额格式的字符串</param>
        public void Format(string format)
        {
            // With no grid, no default view, or a default view that is not a GridView, the method
            // returns and changes nothing.
            if(View == null) return;
            // Example: a null or empty format gives "{0:c3}", currency with three decimals; "N2"
            // is wrapped into "{0:N2}".
            if (string.IsNullOrEmpty(format))
            {
                format = "{0:c3}";
            }
            else
            {
                format = "{0:" + format + "}";
            }
            string lowFieldName;
            foreach (GridColumn column in View.Columns)
            {
                // Columns without a field name are skipped before ToLower is called on the name.
                if (string.IsNullOrEmpty(column.FieldName))
                {
                    continue;
                }
                // Lowercasing makes the match case-insensitive, and it is a substring match:
                // "UnitPrice" becomes "unitprice" and matches "price", and "TotalAmt" matches
                // "amt".
                lowFieldName = column.FieldName.ToLower();
                if (lowFieldName.Contains("amt") || lowFieldName.Contains("amount") || lowFieldName.Contains("price") || lowFieldName.Contains("money"))
                {
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = format;
                    // The footer summary takes the same format only when it is a Sum; summaries of
                    // other types keep their own formats.
                    if (column.SummaryItem != null)
                    {
                        if (column.SummaryItem.SummaryType == SummaryItemType.Sum)
                        {
                            column.SummaryItem.DisplayFormat = format;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A non-null value hooks grid events and applies colors immediately. Row numbers, menus,
        /// masks and view options wait for the grid's Load event. Assigning null only clears the
        /// field.
        /// </summary>
        public GridControl Grid
        {
            get { return grid; }
            set
            {
                grid = value;
                if (grid != null)
                {

                    SetGrid();
                    SetViewStyle();
                }
            }
        }
        /// <summary>
        /// Returns null when there is no grid or no default view, and also when the default view is
        /// not a GridView, because of the "as" cast.
        /// </summary>
        public GridView View
        {
            get
            {
                if (grid != null && grid.DefaultView != null)
                { 
                    return grid.DefaultView as GridView;
                }
                return null;
            }
        }
        
        /// <summary>
        /// 初始化设置表格控件
        /// </summary>
        private void SetGrid()
        {
            if (grid != null)
            {
                // Removing the handler before adding it keeps a single ProcessGridKey subscription
                // when Grid is assigned the same control again.
                grid.ProcessGridKey -= grid_ProcessGridKey;
                grid.ProcessGridKey += grid_ProcessGridKey;
                grid.Load += grid_Load;
            }
        }

        /// <summary>
        /// 表格的Load事件
        /// </summary>
        private void grid_Load(object sender, EventArgs e)
        {
            // Gives the paging control a reference back to this controller, once the grid is
            // loading.
            pagenateControl.GridStyleController = this;
            // Runs for every view in grid.Views, so detail views get the same options as the main
            // view.
            foreach (GridView view in grid.Views)
            {
                // Widens the indicator column to 42 pixels, which holds the row numbers drawn by
                // View_CustomDrawRowIndicator.
                view.IndicatorWidth = 42; //行序号
                // The group panel, column auto width and new row text are read from stored fields
                // here, and their setters only store. A change made after Load therefore does not
                // reach the views.
                view.OptionsView.ShowGroupPanel = showGroupPanel;//分组
                view.OptionsView.ColumnAutoWidth = autoColumnWidth; 
                view.CustomDrawRowIndicator += View_CustomDrawRowIndicator;
                // Without these two flags the EvenRow and OddRow colors set in SetViewStyle are
                // not used.
                view.OptionsView.EnableAppearanceEvenRow = true;
                view.OptionsView.EnableAppearanceOddRow = true;
                view.OptionsNavigation.AutoFocusNewRow = true;
                
                view.OptionsNavigation.EnterMoveNextColumn = true;
                view.OptionsView.ShowFooter = isShowFooter;
                view.NewItemRowText = newItemRowText;
                // The navigator text format receives the current record in {0} and the record
                // count in {1}; the navigator is shown only when IsShowNavigator is set.
                grid.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行"; //导航栏文本

                // A new menu is built for each view, but each one is assigned to the same
                // Grid.ContextMenuStrip, so the grid keeps the menu built for the last view.
                var menu = new ContextMenuStrip();
                var freezeItem = new ToolStripMenuItem();
                freezeItem.Text = "冻结列";
                freezeItem.Click += freezeItem_Click;
                // Order matters: freeze goes in before unfreeze, matching indices 0 and 1 in
                // menu_Opening.
                menuitemList.Add(freezeItem);
                var unfreezeItem = new ToolStripMenuItem();
                unfreezeItem.Text = "取消冻结";
                unfreezeItem.Click += unfreezeItem_Click;
                menuitemList.Add(unfreezeItem);
                menu.Items.AddRange(new ToolStripItem[] { freezeItem, unfreezeItem });
                menu.Opening += menu_Opening;
                Grid.ContextMenuStrip = menu;
            }
            // Runs once after all views are configured, and it covers only the default view's
            // columns.
            RegBCD();
        }
        /// <summary>
        /// 正则表达式，禁止录入全角字符
        /// </summary>
        private void RegBCD()
        {
            RepositoryItemTextEdit repository;
            // Only the default view's columns are examined; the cast assumes the default view is a
            // GridView.
            foreach (GridColumn col in (grid.DefaultView as GridView).Columns)
            {
                // IndexOf here is case-sensitive, so "Property_Color" matches and "property_color"
                // does not. A matching column with no editor gets a plain text editor, which lets
                // the next check put the mask on it.
                if (col.FieldName.IndexOf("Property_") != -1 && col.ColumnEdit == null)
                {//列名含有Property_，录入的内容不能含全角字符
                    repository = new RepositoryItemTextEdit();
                    col.ColumnEdit = repository;
                }
                // The "is" test also accepts editors derived from RepositoryItemTextEdit, so an
                // existing editor of a derived type receives the RegEx mask as well.
                if (col.FieldName.IndexOf("Property_") != -1 && col.ColumnEdit != null && col.ColumnEdit is RepositoryItemTextEdit)
                {
                    (col.ColumnEdit as RepositoryItemTextEdit).Mask.EditMask = 全角;
                    (col.ColumnEdit as RepositoryItemTextEdit).Mask.MaskType = MaskType.RegEx;
                }
                else if (col.FieldName.IndexOf("Qty") != -1 && col.ColumnEdit != null && col.ColumnEdit is RepositoryItemTextEdit)
                {//列名含有Qty，录入的内容不能含全角字符
                    (col.ColumnEdit as RepositoryItemTextEdit).Mask.EditMask = 全角;
                    (col.ColumnEdit as RepositoryItemTextEdit).Mask.MaskType = MaskType.RegEx;
                }
                else
                { }
            }
        }

        /// <summary>
        /// Enables exactly one of the two items for the focused column. Example: a column fixed to
        /// the left gets freeze disabled and unfreeze enabled, and an unfixed column gets the
        /// reverse.
        /// </summary>
        private void menu_Opening(object sender, CancelEventArgs e)
        {
            GridColumn column = View.FocusedColumn;
            if (column == null)
            {
                // With no focused column there is nothing to freeze, so the menu is not opened at
                // all.
                e.Cancel = true;
                return;
            }
            if (column.Fixed != FixedStyle.None)
            {
                menuitemList[0].Enabled = false;
                menuitemList[1].Enabled = true;
            }
            else
            {
                menuitemList[0].Enabled = true;
                menuitemList[1].Enabled = false;
            }
        }

        /// <summary>
        /// Pins the focused column to the left edge, where it stays in view while the other columns
        /// scroll horizontally.
        /// </summary>
        private void freezeItem_Click(object sender, EventArgs e)
        {
            GridColumn column = View.FocusedColumn;
            if (column == null) return;
            column.Fixed = FixedStyle.Left;
        }

        /// <summary>
        /// Setting None puts the focused column back into the scrolling area.
        /// </summary>
        private void unfreezeItem_Click(object sender, EventArgs e)
        {
            GridColumn column = View.FocusedColumn;
            if (column == null) return;
            column.Fixed = FixedStyle.None;
        }

        /// <summary>
        /// 处理键盘按键
        /// </summary>
        private void grid_ProcessGridKey(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Replaces the indicator text with a 1-based number, so row handle 0 shows "1" and handle
        /// 9 shows "10".
        /// </summary>
        private void View_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int row = e.RowHandle;
            // Negative handles, used for rows that are not data rows such as group rows, keep
            // their default indicator.
            if (row < 0) return;
            row = row + 1;
            e.Info.DisplayText = row.ToString();

        }
        /// <summary>
        /// Defaults to true. grid_Load reads it for every view, and the setter pushes it to the
        /// default view only.
        /// </summary>
        private bool isShowFooter = true;
        public bool IsShowFooter
        {
            get { return isShowFooter; }
            set
            {
                isShowFooter = value;
                SetShowFooter(isShowFooter);
            }
        }

        /// <summary>
        /// Only the default view is updated here; other views get the footer setting when grid_Load
        /// runs.
        /// </summary>
        private void SetShowFooter(bool isShowFooter)
        {
            if (grid != null && grid.DefaultView != null)
            {
                (grid.DefaultView as GridView).OptionsView.ShowFooter = isShowFooter;
            }
        }

        /// <summary>
        /// SetDataGrid runs only when the IsControlCellStyle setter is called, so the default value
        /// of true adds no summaries by itself.
        /// </summary>
        private bool isControlCellStyle = true;

        public bool IsControlCellStyle
        {
            get { return isControlCellStyle; }
            set
            {
                isControlCellStyle = value;
                SetDataGrid();
            }
        }
        private void SetDataGrid()
        {
            // Turning the option off returns early and leaves summaries that were added before in
            // place.
            if (!isControlCellStyle || grid == null) return;
            foreach (GridView view in grid.Views)
            {
                for (int i = 0; i < view.Columns.Count; i++)
                {
                    // The match is on the column's exact type name. Integer columns get a
                    // whole-number sum, so 1234567 shows as "1,234,567". Decimal and double
                    // columns show two decimals, so 1234.5 shows as "1,234.50", with separators
                    // that depend on the current culture.
                    switch (view.Columns[i].ColumnType.FullName)
                    {
                        case "System.Int32":
                        case "System.Int64":
                            view.Columns[i].SummaryItem.SetSummary(SummaryItemType.Sum, "{0:N0}");
                            break;
                        case "System.Decimal":
                        case "System.Double":
                            view.Columns[i].SummaryItem.SetSummary(SummaryItemType.Sum, "{0:N2}");
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// The setter only stores the value; SetReadOnly reads it the next time IsReadOnly or
        /// IsEditable is assigned.
        /// </summary>
        private bool alwaysShowButton = false;
        /// <summary>
        /// 是否总是显示文本编辑框的按钮
        /// </summary>
        [DefaultValue(false)]
        [Description("是否总是显示文本编辑框的按钮")]
        public bool AlwaysShowButton
        {
            get { return alwaysShowButton; }
            set { alwaysShowButton = value; }
        }
        /// <summary>
        /// When true, SetReadOnly marks every column read-only and hides the first button of button
        /// editors.
        /// </summary>
        private bool isReadOnly = false;
        /// <summary>
        /// 表格是否只读 
        /// </summary>
        [Description("表格是否只读")]
        public bool IsReadOnly
        {
            get { return isReadOnly; }
            set
            {
                isReadOnly = value;
                SetReadOnly();
            }
        }

        /// <summary>
        /// Mirrored into each view's OptionsBehavior.Editable; when false, SetReadOnly also clears
        /// AllowEdit on every column.
        /// </summary>
        private bool isEditable = true;

        [Description("表格是否允许编辑")]
        public bool IsEditable
        {
            get { return isEditable; }
            set { isEditable = value; SetReadOnly(); }
        }

        /// <summary>
        /// Called from both the IsReadOnly and IsEditable setters; it does nothing until a grid is
        /// assigned.
        /// </summary>
        private void SetReadOnly()
        {
            if (grid != null)
            {
                foreach (GridView view in grid.Views)
                {
                    view.OptionsBehavior.Editable = isEditable;
                    // In the designer only the view-level Editable flag is set; column flags and
                    // editor buttons are left unchanged.
                    if (DesignMode) continue;
                    foreach (GridColumn colum in view.Columns)
                    {
                        // Column flags are only ever set toward read-only or non-editable. Setting
                        // IsReadOnly back to false, or IsEditable back to true, does not clear
                        // flags set by an earlier call.
                        if (isReadOnly)
                        {//只读
                            colum.OptionsColumn.ReadOnly = isReadOnly;
                        }
                        if (!isEditable)
                        {
                            colum.OptionsColumn.AllowEdit = isEditable;
                        }
                    }//end foreach
                    // Button editors are touched only when AlwaysShowButton is false; the first
                    // button is hidden while the grid is read-only and shown otherwise.
                    if (!alwaysShowButton)
                    {
                        // Uses the grid's own RepositoryItems collection, so this pass repeats
                        // with the same result once for each view.
                        foreach (RepositoryItem item in grid.RepositoryItems)
                        {
                            if (item is RepositoryItemButtonEdit)
                            {
                                RepositoryItemButtonEdit rib = item as RepositoryItemButtonEdit;
                                // Only the first button of each editor is shown or hidden; editors
                                // with no buttons are skipped.
                                if (rib.Buttons.Count > 0)
                                {
                                    if (alwaysShowButton)
                                    {
                                        rib.Buttons[0].Visible = true;
                                    }
                                    else
                                    {
                                        rib.Buttons[0].Visible = !isReadOnly;
                                    }
                                }
                            }
                        }
                    }

                }//end foreach view
            }
        }


        
        /// <summary>
        /// 设置显示的颜色
        /// </summary>
        private void SetViewStyle()
        {
            foreach (GridView view in grid.Views)
            {
                view.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
                view.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
                view.Appearance.ColumnFilterButton.ForeColor = Color.Black;
                // Each color is paired with its Use* flag, without which the view ignores that
                // appearance color.
                view.Appearance.ColumnFilterButton.Options.UseBackColor = true;
                view.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
                view.Appearance.ColumnFilterButton.Options.UseForeColor = true;
                view.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
                view.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
                view.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
                view.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
                view.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
                view.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
                view.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
                view.Appearance.Empty.BackColor2 = Color.White;
                view.Appearance.Empty.Options.UseBackColor = true;
                // The EvenRow and OddRow colors show only because grid_Load enables the even and
                // odd row appearances.
                view.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
                view.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
                view.Appearance.EvenRow.ForeColor = Color.Black;
                view.Appearance.EvenRow.Options.UseBackColor = true;
                view.Appearance.EvenRow.Options.UseBorderColor = true;
                view.Appearance.EvenRow.Options.UseForeColor = true;
                view.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
                view.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
                view.Appearance.FilterCloseButton.ForeColor = Color.Black;
                view.Appearance.FilterCloseButton.Options.UseBackColor = true;
                view.Appearance.FilterCloseButton.Options.UseBorderColor = true;
                view.Appearance.FilterCloseButton.Options.UseForeColor = true;
                view.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
                view.Appearance.FilterPanel.BackColor2 = Color.White;
                view.Appearance.FilterPanel.ForeColor = Color.Black;
                view.Appearance.FilterPanel.Options.UseBackColor = true;
                view.Appearance.FilterPanel.Options.UseForeColor = true;
                view.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
                view.Appearance.FixedLine.Options.UseBackColor = true;
                view.Appearance.FocusedCell.BackColor = Color.White;
                view.Appearance.FocusedCell.ForeColor = Color.Black;
                view.Appearance.FocusedCell.Options.UseBackColor = true;
                view.Appearance.FocusedCell.Options.UseForeColor = true;
                view.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
                view.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
                view.Appearance.FooterPanel.ForeColor = Color.Black;
                view.Appearance.FooterPanel.Options.UseBackColor = true;
                view.Appearance.FooterPanel.Options.UseBorderColor = true;
                view.Appearance.FooterPanel.Options.UseForeColor = true;
                view.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
                view.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
                view.Appearance.GroupButton.Options.UseBackColor = true;
                view.Appearance.GroupButton.Options.UseBorderColor = true;
                view.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
                view.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
                view.Appearance.GroupFooter.ForeColor = Color.Black;
                view.Appearance.GroupFooter.Options.UseBackColor = true;
                view.Appearance.GroupFooter.Options.UseBorderColor = true;
                view.Appearance.GroupFooter.Options.UseForeColor = true;
                view.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
                view.Appearance.GroupPanel.BackColor2 = Color.White;
                view.Appearance.GroupPanel.ForeColor = Color.Black;
                view.Appearance.GroupPanel.Options.UseBackColor = true;
                view.Appearance.GroupPanel.Options.UseForeColor = true;
                view.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
                view.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
                view.Appearance.GroupRow.ForeColor = Color.Black;
                view.Appearance.GroupRow.Options.UseBackColor = true;
                view.Appearance.GroupRow.Options.UseBorderColor = true;
                view.Appearance.GroupRow.Options.UseForeColor = true;
                view.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
                view.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
                view.Appearance.HeaderPanel.ForeColor = Color.Black;
                view.Appearance.HeaderPanel.Options.UseBackColor = true;
                view.Appearance.HeaderPanel.Options.UseBorderColor = true;
                view.Appearance.HeaderPanel.Options.UseForeColor = true;
                view.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
                view.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
                view.Appearance.HideSelectionRow.ForeColor = Color.Black;
                view.Appearance.HideSelectionRow.Options.UseBackColor = true;
                view.Appearance.HideSelectionRow.Options.UseBorderColor = true;
                view.Appearance.HideSelectionRow.Options.UseForeColor = true;
                view.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
                view.Appearance.HorzLine.Options.UseBackColor = true;
                view.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
                view.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
                view.Appearance.OddRow.ForeColor = Color.Black;
                view.Appearance.OddRow.Options.UseBackColor = true;
                view.Appearance.OddRow.Options.UseBorderColor = true;
                view.Appearance.OddRow.Options.UseForeColor = true;
                view.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
                // Preview rows get a smaller Tahoma 7.5 font and a gray text color, which sets
                // them apart from the data rows.
                view.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
                view.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
                view.Appearance.Preview.Options.UseBackColor = true;
                view.Appearance.Preview.Options.UseFont = true;
                view.Appearance.Preview.Options.UseForeColor = true;
                view.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
                view.Appearance.Row.ForeColor = Color.Black;
                view.Appearance.Row.Options.UseBackColor = true;
                view.Appearance.Row.Options.UseForeColor = true;
                view.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
                view.Appearance.RowSeparator.BackColor2 = Color.White;
                view.Appearance.RowSeparator.Options.UseBackColor = true;
                // Background of the new item row, which IsAutoAddNew places at the top of the
                // view.
                view.Appearance.TopNewRow.BackColor = Color.White;
                view.Appearance.TopNewRow.Options.UseBackColor = true;
                view.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
                view.Appearance.VertLine.Options.UseBackColor = true;
            }
        }

        /// <summary>
        /// The setter applies it at once when a grid is set, and otherwise only stores it.
        /// </summary>
        private bool isShowNavigator = false;

        /// <summary>
        /// 是否显示导航栏
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示表格的导航栏")]
        public bool IsShowNavigator
        {
            get { return isShowNavigator; }
            set
            {
                isShowNavigator = value;
                SetShowNavigator();
            }
        }

        private void SetShowNavigator()
        {
            if (grid == null)
                return;
            // Only toggles the navigator's visibility; its text format is set in grid_Load.
            grid.UseEmbeddedNavigator = isShowNavigator;
        }

        private bool isAutoAddNew = false;

        /// <summary>
        /// 是否自动增加新行
        /// </summary>
        [DefaultValue(false)]
        [Description("是否显示自动增加新行")]
        public bool IsAutoAddNew
        {
            get { return isAutoAddNew; }
            set
            {
                isAutoAddNew = value;
                SetAutoAddNew();
            }
        }

        /// <summary>
        /// Affects the default view only and does nothing until a grid with a default view is set.
        /// </summary>
        private void SetAutoAddNew()
        {
            if (grid == null || grid.DefaultView == null)
                return;
            GridView view = grid.DefaultView as GridView;
            if (isAutoAddNew)
            {
                // Top shows the new item row above the data rows, and None removes it.
                view.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            }
            else
            {
                view.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            }
        }
        /// <summary>
        /// Read only in grid_Load into each view's NewItemRowText, so changes after Load are not
        /// shown.
        /// </summary>
        private string newItemRowText = "在这里增加新行，【向下键】确认录入内容";

        /// <summary>
        /// 新行提示文本
        /// </summary>
        [DefaultValue("在这里增加新行，【向下键】确认录入内容")]
        [Description("新行提示文本")]
        public string NewItemRowText
        {
            get { return newItemRowText; }
            set
            {
                newItemRowText = value;
            }
        }


        /// <summary>
        /// Stored only; grid_Load copies it into ShowGroupPanel of each view.
        /// </summary>
        private bool showGroupPanel = false;

        [Description("是否显示表格顶部的分组面板")]
        [DefaultValue(false)]
        public bool ShowGroupPanel
        {
            get { return showGroupPanel; }
            set
            {
                showGroupPanel = value;
            }
        }
        /// <summary>
        /// Stored only; grid_Load copies it into ColumnAutoWidth of each view.
        /// </summary>
        private bool autoColumnWidth = false;

        [DefaultValue(false)]
        [Description("列自动宽度")]
        public bool AutoColumnWidth
        {
            get { return autoColumnWidth; }
            set
            {
                autoColumnWidth = value;
            }
        }
        /// <summary>
        /// Controls whether the paging control is visible.
        /// </summary>
        private bool isPagenate = false;

        /// <summary>
        /// 是否需要分页
        /// </summary>
        [DefaultValue(false)]
        [DesignOnly(true)]
        [Description("是否需要分页")]
        public bool IsPagenate
        {
            get { return isPagenate; }
            set
            {
                // Assigning the current value returns early, so the paging control's visibility is
                // written only on a real change.
                if (value == isPagenate) return;
                isPagenate = value;
                pagenateControl.Visible = value;
            }
        }

        /// <summary>
        /// One paging control is created with each controller; grid_Load hands it a reference to
        /// this controller.
        /// </summary>
        private PagenateControl pagenateControl = new PagenateControl();
        /// <summary>
        /// Hidden from the property grid; the control is reached through this read-only property.
        /// </summary>
        [Browsable(false)]
        public PagenateControl PagenateControl
        {
            get { return pagenateControl; }
        }


    }
}
