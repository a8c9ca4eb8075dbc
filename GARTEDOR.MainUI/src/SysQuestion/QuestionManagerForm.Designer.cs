namespace GARTEDOR.MainUI.SysQuestion
{
    partial class QuestionManagerForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionManagerForm));
            this.grdQuestion = new DevExpress.XtraGrid.GridControl();
            this.gvQuestion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuestion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestionTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestioner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestionState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswerNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAnswer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnModifyQuestion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDelQuestion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnViewAll = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtQuestioner = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.dtsQuestion = new GARTEDOR.UtilityControls.DateSelector();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbQuestionState = new GARTEDOR.UtilityControls.ComBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnModifyQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestioner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsQuestion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestionState.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdQuestion;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.cmbQuestionState);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.dtsQuestion);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtQuestioner);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(741, 47);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdQuestion);
            this.pnlGrid.Location = new System.Drawing.Point(0, 125);
            this.pnlGrid.Size = new System.Drawing.Size(741, 234);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.QuestionList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "问题管理";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(741, 44);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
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
            // grdQuestion
            // 
            this.grdQuestion.DataSource = this.bindingSource;
            this.grdQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuestion.EmbeddedNavigator.Name = "";
            this.grdQuestion.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdQuestion.Location = new System.Drawing.Point(2, 2);
            this.grdQuestion.MainView = this.gvQuestion;
            this.grdQuestion.Name = "grdQuestion";
            this.grdQuestion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnModifyQuestion,
            this.btnAnswer,
            this.btnDelQuestion,
            this.btnViewAll});
            this.grdQuestion.Size = new System.Drawing.Size(737, 230);
            this.grdQuestion.TabIndex = 11;
            this.grdQuestion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQuestion});
            // 
            // gvQuestion
            // 
            this.gvQuestion.ActiveFilterEnabled = false;
            this.gvQuestion.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvQuestion.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvQuestion.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvQuestion.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvQuestion.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvQuestion.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvQuestion.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvQuestion.Appearance.Empty.Options.UseBackColor = true;
            this.gvQuestion.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvQuestion.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvQuestion.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvQuestion.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvQuestion.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvQuestion.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvQuestion.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvQuestion.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvQuestion.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvQuestion.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvQuestion.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvQuestion.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvQuestion.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvQuestion.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvQuestion.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvQuestion.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvQuestion.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gvQuestion.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gvQuestion.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvQuestion.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvQuestion.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvQuestion.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvQuestion.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvQuestion.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvQuestion.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvQuestion.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvQuestion.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvQuestion.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvQuestion.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvQuestion.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvQuestion.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvQuestion.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvQuestion.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvQuestion.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvQuestion.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvQuestion.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvQuestion.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvQuestion.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvQuestion.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvQuestion.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvQuestion.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvQuestion.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvQuestion.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvQuestion.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvQuestion.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvQuestion.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvQuestion.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvQuestion.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.OddRow.Options.UseBackColor = true;
            this.gvQuestion.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.OddRow.Options.UseForeColor = true;
            this.gvQuestion.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvQuestion.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvQuestion.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvQuestion.Appearance.Preview.Options.UseBackColor = true;
            this.gvQuestion.Appearance.Preview.Options.UseFont = true;
            this.gvQuestion.Appearance.Preview.Options.UseForeColor = true;
            this.gvQuestion.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvQuestion.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.Row.Options.UseBackColor = true;
            this.gvQuestion.Appearance.Row.Options.UseForeColor = true;
            this.gvQuestion.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvQuestion.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvQuestion.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvQuestion.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gvQuestion.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvQuestion.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvQuestion.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvQuestion.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvQuestion.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvQuestion.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvQuestion.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvQuestion.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvQuestion.Appearance.VertLine.Options.UseBackColor = true;
            this.gvQuestion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuestion,
            this.colQuestionTime,
            this.colQuestioner,
            this.colQuestionState,
            this.colSourceModule,
            this.colAnswerNumber,
            this.gridColumn4,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn1});
            this.gvQuestion.GridControl = this.grdQuestion;
            this.gvQuestion.IndicatorWidth = 42;
            this.gvQuestion.Name = "gvQuestion";
            this.gvQuestion.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvQuestion.OptionsNavigation.AutoFocusNewRow = true;
            this.gvQuestion.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvQuestion.OptionsView.ColumnAutoWidth = false;
            this.gvQuestion.OptionsView.EnableAppearanceEvenRow = true;
            this.gvQuestion.OptionsView.EnableAppearanceOddRow = true;
            this.gvQuestion.OptionsView.ShowFooter = true;
            this.gvQuestion.OptionsView.ShowGroupPanel = false;
            // 
            // colQuestion
            // 
            this.colQuestion.Caption = "问题";
            this.colQuestion.FieldName = "QuestionTitle";
            this.colQuestion.Name = "colQuestion";
            this.colQuestion.OptionsColumn.AllowEdit = false;
            this.colQuestion.Visible = true;
            this.colQuestion.VisibleIndex = 1;
            this.colQuestion.Width = 284;
            // 
            // colQuestionTime
            // 
            this.colQuestionTime.Caption = "提问时间";
            this.colQuestionTime.FieldName = "QuestionTime";
            this.colQuestionTime.Name = "colQuestionTime";
            this.colQuestionTime.OptionsColumn.AllowEdit = false;
            this.colQuestionTime.Visible = true;
            this.colQuestionTime.VisibleIndex = 2;
            // 
            // colQuestioner
            // 
            this.colQuestioner.Caption = "提问人";
            this.colQuestioner.FieldName = "Questioner";
            this.colQuestioner.Name = "colQuestioner";
            this.colQuestioner.OptionsColumn.AllowEdit = false;
            this.colQuestioner.Visible = true;
            this.colQuestioner.VisibleIndex = 3;
            // 
            // colQuestionState
            // 
            this.colQuestionState.Caption = "状态";
            this.colQuestionState.FieldName = "QuestionState";
            this.colQuestionState.Name = "colQuestionState";
            this.colQuestionState.OptionsColumn.AllowEdit = false;
            this.colQuestionState.Visible = true;
            this.colQuestionState.VisibleIndex = 4;
            // 
            // colSourceModule
            // 
            this.colSourceModule.Caption = "相关模块";
            this.colSourceModule.FieldName = "SourceModule";
            this.colSourceModule.Name = "colSourceModule";
            this.colSourceModule.OptionsColumn.AllowEdit = false;
            this.colSourceModule.Visible = true;
            this.colSourceModule.VisibleIndex = 0;
            this.colSourceModule.Width = 84;
            // 
            // colAnswerNumber
            // 
            this.colAnswerNumber.Caption = "回复数";
            this.colAnswerNumber.FieldName = "AnswerNumber";
            this.colAnswerNumber.Name = "colAnswerNumber";
            this.colAnswerNumber.OptionsColumn.AllowEdit = false;
            this.colAnswerNumber.Visible = true;
            this.colAnswerNumber.VisibleIndex = 5;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "回复";
            this.gridColumn4.ColumnEdit = this.btnAnswer;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn4.OptionsFilter.AllowFilter = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 36;
            // 
            // btnAnswer
            // 
            this.btnAnswer.AutoHeight = false;
            this.btnAnswer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.OK)});
            this.btnAnswer.Name = "btnAnswer";
            this.btnAnswer.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnAnswer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAnswer_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "修改";
            this.gridColumn3.ColumnEdit = this.btnModifyQuestion;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 7;
            this.gridColumn3.Width = 36;
            // 
            // btnModifyQuestion
            // 
            this.btnModifyQuestion.AutoHeight = false;
            this.btnModifyQuestion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.btnModifyQuestion.Name = "btnModifyQuestion";
            this.btnModifyQuestion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnModifyQuestion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnModifyQuestion_ButtonClick);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "删除";
            this.gridColumn5.ColumnEdit = this.btnDelQuestion;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 8;
            this.gridColumn5.Width = 36;
            // 
            // btnDelQuestion
            // 
            this.btnDelQuestion.AutoHeight = false;
            this.btnDelQuestion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btnDelQuestion.Name = "btnDelQuestion";
            this.btnDelQuestion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnDelQuestion.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDelQuestion_ButtonClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "浏览";
            this.gridColumn1.ColumnEdit = this.btnViewAll;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 9;
            this.gridColumn1.Width = 36;
            // 
            // btnViewAll
            // 
            this.btnViewAll.AutoHeight = false;
            this.btnViewAll.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnViewAll.Name = "btnViewAll";
            this.btnViewAll.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnViewAll.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnViewAll_ButtonClick);
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(7, 11);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(79, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "提问人：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQuestioner
            // 
            this.txtQuestioner.Location = new System.Drawing.Point(86, 11);
            this.txtQuestioner.Name = "txtQuestioner";
            this.txtQuestioner.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQuestioner.Properties.Appearance.Options.UseBackColor = true;
            this.txtQuestioner.ReadOnly = false;
            this.txtQuestioner.Size = new System.Drawing.Size(100, 21);
            this.txtQuestioner.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(186, 11);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(79, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "提问时间：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtsQuestion
            // 
            this.dtsQuestion.BeginDateFieldName = "BeginDate";
            this.dtsQuestion.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.MonthDays;
            this.dtsQuestion.EditValue = "";
            this.dtsQuestion.EndDateFieldName = "EndDate";
            this.dtsQuestion.FoucusColor = System.Drawing.SystemColors.Info;
            this.dtsQuestion.IsDateNull = true;
            this.dtsQuestion.Location = new System.Drawing.Point(265, 11);
            this.dtsQuestion.Name = "dtsQuestion";
            this.dtsQuestion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dtsQuestion.Properties.Appearance.Options.UseBackColor = true;
            this.dtsQuestion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtsQuestion.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.dtsQuestion.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10" +
    "|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.dtsQuestion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtsQuestion.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtsQuestion.ReadOnly = false;
            this.dtsQuestion.Size = new System.Drawing.Size(267, 21);
            this.dtsQuestion.TabIndex = 3;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(532, 11);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(79, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "问题状态：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbQuestionState
            // 
            this.cmbQuestionState.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbQuestionState.Location = new System.Drawing.Point(611, 11);
            this.cmbQuestionState.Name = "cmbQuestionState";
            this.cmbQuestionState.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbQuestionState.Properties.Appearance.Options.UseBackColor = true;
            this.cmbQuestionState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQuestionState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("正常", "正常", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已结案", "已结案", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("无效", "无效", -1)});
            this.cmbQuestionState.ReadOnly = false;
            this.cmbQuestionState.Size = new System.Drawing.Size(100, 21);
            this.cmbQuestionState.TabIndex = 5;
            // 
            // QuestionManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 359);
            this.Name = "QuestionManagerForm";
            this.Text = "问题管理";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnModifyQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnViewAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuestioner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsQuestion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQuestionState.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

       

       

        private DevExpress.XtraGrid.GridControl grdQuestion;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionTime;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestioner;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAnswer;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnModifyQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDelQuestion;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtQuestioner;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.DateSelector dtsQuestion;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.ComBoxEx cmbQuestionState;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnViewAll;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionState;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceModule;
    }
}
