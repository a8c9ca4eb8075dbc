using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.MainUI.SYS
{
    partial class UserGroupForm
    {
        private GridStyleController gridStyleController1;
        private ImageList imageList;
        private GridControl grdUserGroup;
        private GridView gvUserGroup;
        private GridColumn colGroupName;
        private XtraTabControl tabControl;
        private XtraTabPage tabAction;
        private SplitterControl splitterControl1;
        private XtraTabPage tabPOSAction;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGroupForm));
            this.gridStyleController1 = new GridStyleController();
            this.grdUserGroup = new GridControl();
            this.gvUserGroup = new GridView();
            this.colGroupName = new GridColumn();
            this.imageList = new ImageList();
            this.tabControl = new XtraTabControl();
            this.tabAction = new XtraTabPage();
            this.tabPOSAction = new XtraTabPage();
            this.splitterControl1 = new SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUserGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.UserGroup);
            this.bindingSource.PositionChanged += new System.EventHandler(this.bindingSource_PositionChanged);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.tabControl);
            this.pnlBase.Controls.Add(this.grdUserGroup);
            this.pnlBase.Location = new Point(0, 90);
            this.pnlBase.Size = new Size(548, 268);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "用户组管理";
            this.lblTitle.Location = new Point(0, 39);
            this.lblTitle.Size = new Size(548, 51);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.grdUserGroup;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = false;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = false;
            // 
            // grdUserGroup
            // 
            this.grdUserGroup.DataSource = this.bindingSource;
            this.grdUserGroup.Dock = DockStyle.Left;
            this.grdUserGroup.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdUserGroup.Location = new Point(0, 0);
            this.grdUserGroup.MainView = this.gvUserGroup;
            this.grdUserGroup.Name = "grdUserGroup";
            this.grdUserGroup.Size = new Size(197, 268);
            this.grdUserGroup.TabIndex = 9;
            this.grdUserGroup.ViewCollection.AddRange(new BaseView[] { this.gvUserGroup });
            // 
            // gvUserGroup
            // 
            this.gvUserGroup.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
            this.gvUserGroup.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
            this.gvUserGroup.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.Empty.BackColor2 = Color.White;
            this.gvUserGroup.Appearance.Empty.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
            this.gvUserGroup.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
            this.gvUserGroup.Appearance.EvenRow.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gvUserGroup.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gvUserGroup.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gvUserGroup.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            this.gvUserGroup.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.FocusedCell.BackColor = Color.White;
            this.gvUserGroup.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
            this.gvUserGroup.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
            this.gvUserGroup.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gvUserGroup.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gvUserGroup.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gvUserGroup.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gvUserGroup.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            this.gvUserGroup.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gvUserGroup.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.GroupRow.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gvUserGroup.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gvUserGroup.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
            this.gvUserGroup.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gvUserGroup.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gvUserGroup.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
            this.gvUserGroup.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
            this.gvUserGroup.Appearance.OddRow.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.OddRow.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.OddRow.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            this.gvUserGroup.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
            this.gvUserGroup.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            this.gvUserGroup.Appearance.Preview.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.Preview.Options.UseFont = true;
            this.gvUserGroup.Appearance.Preview.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            this.gvUserGroup.Appearance.Row.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.Row.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.Row.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            this.gvUserGroup.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gvUserGroup.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
            this.gvUserGroup.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gvUserGroup.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gvUserGroup.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvUserGroup.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvUserGroup.Appearance.TopNewRow.BackColor = Color.White;
            this.gvUserGroup.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvUserGroup.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gvUserGroup.Appearance.VertLine.Options.UseBackColor = true;
            this.gvUserGroup.Columns.AddRange(new GridColumn[] { this.colGroupName });
            this.gvUserGroup.GridControl = this.grdUserGroup;
            this.gvUserGroup.IndicatorWidth = 42;
            this.gvUserGroup.Name = "gvUserGroup";
            this.gvUserGroup.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvUserGroup.OptionsBehavior.Editable = false;
            this.gvUserGroup.OptionsNavigation.AutoFocusNewRow = true;
            this.gvUserGroup.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvUserGroup.OptionsView.ColumnAutoWidth = false;
            this.gvUserGroup.OptionsView.EnableAppearanceEvenRow = true;
            this.gvUserGroup.OptionsView.EnableAppearanceOddRow = true;
            this.gvUserGroup.OptionsView.ShowGroupPanel = false;
            this.gvUserGroup.DoubleClick += new System.EventHandler(this.gvUserGroup_DoubleClick);
            // 
            // colGroupName
            // 
            this.colGroupName.Caption = "用户组(F1)";
            this.colGroupName.FieldName = "GroupName";
            this.colGroupName.Name = "colGroupName";
            this.colGroupName.OptionsColumn.AllowEdit = false;
            this.colGroupName.OptionsColumn.ReadOnly = true;
            this.colGroupName.Summary.AddRange(new GridSummaryItem[] {
                new GridColumnSummaryItem(SummaryItemType.Custom, "GroupName", "合计")});
            this.colGroupName.Visible = true;
            this.colGroupName.VisibleIndex = 0;
            this.colGroupName.Width = 113;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new Size(16, 16);
            this.imageList.TransparentColor = Color.Transparent;
            // 
            // tabControl
            // 
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(197, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAction;
            this.tabControl.Size = new Size(351, 268);
            this.tabControl.TabIndex = 10;
            this.tabControl.TabPages.AddRange(new XtraTabPage[] { this.tabAction, this.tabPOSAction });
            // 
            // tabAction
            // 
            this.tabAction.Name = "tabAction";
            this.tabAction.Size = new Size(345, 241);
            this.tabAction.Text = "操作权限(F2)";
            // 
            // tabPOSAction
            // 
            this.tabPOSAction.Name = "tabPOSAction";
            this.tabPOSAction.Size = new Size(345, 241);
            this.tabPOSAction.Text = "POS操作权限(F3)";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new Point(197, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new Size(5, 268);
            this.splitterControl1.TabIndex = 11;
            this.splitterControl1.TabStop = false;
            // 
            // UserGroupForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(548, 358);
            this.Name = "UserGroupForm";
            this.Text = "用户组管理";
            this.Load += new System.EventHandler(this.UserGroupForm_Load);
            this.KeyDown += new KeyEventHandler(this.UserGroupForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUserGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
