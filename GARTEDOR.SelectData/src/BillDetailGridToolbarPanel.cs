/*
 * Adds a small toolbar with a sort-mode combo box and matching context-menu items to a caller's
 * grid view, switching the grid between entry-order, goods-number and custom sorting. SetGridView
 * must be called first: it stores the view and five columns, locks header sorting and inserts
 * three menu items at the top of the grid's context menu. The combo box and menu items all end in
 * Sort, which applies the chosen mode. While Sort changes the grid, it detaches the EndSorting
 * handler, so only a sort the user starts from a column header switches the combo to custom mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace GARTEDOR.SelectData
{
    public class BillDetailGridToolbarPanel : DevExpress.XtraEditors.XtraUserControl
    {
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(SizeCrossGridToolbarPanelStatus);
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.EditValue = 0;
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(9, 4);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.imageComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按照录入顺序排序", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("按照商品编号排序", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("自定义排序", 2, -1)});
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(130, 21);
            this.imageComboBoxEdit1.TabIndex = 3;
            // 
            // BillDetailGridToolbarPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imageComboBoxEdit1);
            this.Name = "BillDetailGridToolbarPanel";
            this.Size = new System.Drawing.Size(534, 31);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Columns supplied by SetGridView; Sort does nothing until all five and the grid view are
        /// set.
        /// </summary>
        GridColumn seqColumn = null;
        GridColumn goodsNoColumn = null;
        GridColumn colorColumn = null;
        GridColumn sizeColumn = null;
        GridColumn property1Column = null;
        /// <summary>
        /// Holds the three sort menu items in insertion order, so index 0 is entry order, 1 is
        /// goods number and 2 is custom; the click handlers index it directly.
        /// </summary>
        List<ToolStripMenuItem> menulist = new List<ToolStripMenuItem>();

        public BillDetailGridToolbarPanel()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Runs only for sorts not made by Sort, which detaches this handler while it works, so a
        /// header-click sort in custom mode shows as option 2 in the combo.
        /// </summary>
        private void GridView_EndSorting(object sender, EventArgs e)
        {
            imageComboBoxEdit1.EditValue = 2;
        }

        /// <summary>
        /// 先调用SetGridView绑定gridView，然后将其加入gridControl.Top便可
        /// </summary>
        public void SetGridView(DevExpress.XtraGrid.Views.Grid.GridView _gridView,
            GridColumn _seqColumn,
            GridColumn _goodsNoColumn,
            GridColumn _colorColumn,
            GridColumn _sizeColumn,
            GridColumn _property1Column
        )
        {
            gridView = _gridView;
            seqColumn = _seqColumn;
            goodsNoColumn = _goodsNoColumn;
            colorColumn = _colorColumn;
            sizeColumn = _sizeColumn;
            property1Column = _property1Column;
            // Starts in entry-order mode, matching the combo's initial value of 0 and the checked
            // first menu item; only option 2 turns header sorting back on.
            gridView.OptionsCustomization.AllowSort = false;
            // Removing before adding keeps a single subscription if SetGridView is called more
            // than once.
            this.imageComboBoxEdit1.SelectedValueChanged -= new EventHandler(this.imageComboBoxEdit1_SelectedValueChanged);
            this.imageComboBoxEdit1.SelectedValueChanged += new EventHandler(this.imageComboBoxEdit1_SelectedValueChanged);
            // Reuses the grid control's existing context menu if there is one, so its own items
            // are kept below the sort items.
            ContextMenuStrip c = gridView.GridControl.ContextMenuStrip;
            if (c == null)
            {
                c = new ContextMenuStrip();
                gridView.GridControl.ContextMenuStrip = c;

            }
            ToolStripMenuItem item1 = new ToolStripMenuItem();
            item1.Text = "以录入顺序排序";
            item1.Checked = true;
            item1.Click += new EventHandler(this.item1_Click);
            menulist.Add(item1);
            ToolStripMenuItem item2 = new ToolStripMenuItem();
            item2.Text = "以商品顺序排序";
            item2.Click += new EventHandler(this.item2_Click);
            menulist.Add(item2);
            ToolStripMenuItem item3 = new ToolStripMenuItem();
            item3.Text = "自定义排序";
            item3.Click += new EventHandler(this.item3_Click);
            menulist.Add(item3);
            ToolStripSeparator sep1 = new ToolStripSeparator();
            // Each insert goes to index 0, so inserting in reverse leaves the top of the menu as
            // item1, item2, item3, then the separator.
            c.Items.Insert(0, sep1);
            c.Items.Insert(0, item3);
            c.Items.Insert(0, item2);
            c.Items.Insert(0, item1);


           
        }


        private void item3_Click(object sender, EventArgs e)
        {
            // All three are cleared and then one is set, so exactly one menu item stays checked.
            menulist[0].Checked = false;
            menulist[1].Checked = false;
            menulist[2].Checked = false;
            menulist[2].Checked = true;
            Sort(2);
        }

        private void item2_Click(object sender, EventArgs e)
        {
            menulist[0].Checked = false;
            menulist[1].Checked = false;
            menulist[2].Checked = false;
            menulist[1].Checked = true;
            // Unlike the other two handlers, this one also moves the combo box to option 1 before
            // sorting.
            imageComboBoxEdit1.EditValue = 1;
            Sort(1);
        }

        private void item1_Click(object sender, EventArgs e)
        {
            menulist[0].Checked = false;
            menulist[1].Checked = false;
            menulist[2].Checked = false;
            menulist[0].Checked = true;
            Sort(0);
        }


        private void imageComboBoxEdit1_SelectedValueChanged(object sender, EventArgs e)
        {
            ImageComboBoxEdit cmb = (ImageComboBoxEdit)sender;
            // EditValue holds the int value of the selected combo item (0, 1 or 2), which is
            // passed straight to Sort as the option.
            int option = (int)cmb.EditValue;
            Sort(option);
        }

        /// <summary>
        /// 排序
        /// </summary>
        /// <param name="option">0：按录入顺序排序，1：按商品编号排序，2：自定义排序</param>
        private void Sort(int option)
        {
            // Returns silently before SetGridView has supplied the view and every column.
            if ((gridView == null) ||
                (seqColumn == null) ||
                (goodsNoColumn == null) ||
                (colorColumn == null) ||
                (sizeColumn == null) ||
                (property1Column == null))
            {
                return;
            }
            try
            {
                // Detached so the sort changes below do not run GridView_EndSorting and flip the
                // combo to custom mode.
                gridView.EndSorting -= new EventHandler(this.GridView_EndSorting);
                if (option == 0 || option == 1)
                {
                    // Options 0 and 1 clear any existing sort and lock the headers, while option 2
                    // keeps the current sort and lets the user sort by clicking headers.
                    gridView.ClearSorting();
                    gridView.OptionsCustomization.AllowSort = false;
                }
                else
                {
                    gridView.OptionsCustomization.AllowSort = true;

                }
                if (option == 0)
                {
                    if (seqColumn != null)
                    {
                        seqColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                }
                else if (option == 1)
                {
                    if (goodsNoColumn != null)
                    {
                        // For option 1, the sort levels are assigned as goods number, then
                        // property1, then color, then size.
                        goodsNoColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                    if (property1Column != null)
                    {
                        property1Column.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                    if (colorColumn != null)
                    {
                        colorColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                    if (sizeColumn != null)
                    {
                        sizeColumn.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                    }
                }
            }
            finally
            {
                // Reattached in finally so header sorts are tracked again, even if one of the
                // changes above throws.
                gridView.EndSorting += new EventHandler(this.GridView_EndSorting);
            }
        }
    }
}
