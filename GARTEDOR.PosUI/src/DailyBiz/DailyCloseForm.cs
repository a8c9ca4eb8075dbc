/*
 * Lists the daily close records of the current shop's warehouse and lets the user run a daily
 * close, cancel the latest one, or print a close report. OnLoad checks that a monthly close date
 * is configured and then calls InitDailyClose, which fills the binding source from a Query
 * request. CloseAccount asks for a day, rejects future days and runs CheckBizBill over a window
 * ending that day. Only then does it send a Close request carrying Date, NextDate and PriorDate.
 * AntiClose sends an AntiClose request for the newest closed date. Both actions merge the returned
 * record into the binding source and then reload the whole list from the server.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.BaseUI;
using GARTEDOR.SelectData;

namespace GARTEDOR.PosUI.DailyBiz
{
	[ModuleInfo(ModuleName = "零售管理.日结管理", IsShowInMenu = false, RootModuleName = "零售管理", Sequence = 7, Image="日结")]
	public class DailyCloseForm :GARTEDOR.BaseUI.SingleBaseForm
	{
        private const string DATE_FMT = "yyyyMMdd";
        /// <summary>
        /// ERROR_MSG and RETURN_VALUE are keys in the DataPack returned by Close and AntiClose
        /// requests. The first holds a server-side error text, and the second holds the resulting
        /// DailyClose record.
        /// </summary>
        private const string ERROR_MSG = "ERROR_MSG";
        private const string RETURN_VALUE = "RETURN_VALUE";

        private GridControl gridControl1;
        private GridView gridView1;
        private GridView gridView2;
        private GridColumn colUpdatedBy;
        private GridColumn colCreatedTime;
        private GridColumn colUpdatedTime;
        private GridColumn colStateFlag;
        private GridColumn colDate;
        private GridColumn colCreatedBy;
        private GridStyleController gridStyleController1;
        private GridColumn colWarehouseNameOfW;
        private FormParam formParam;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting the binding source to typeof(DailyCloseList) gives the columns a schema before
        /// any rows exist. The grid is read-only in three places: the view is not editable, each
        /// column disallows editing, and the style controller sets IsEditable false. Rows are
        /// pre-sorted by Date descending, and user sorting is turned off, so that order holds. Time
        /// and state columns bind to the *Text properties rather than the raw values, and the
        /// footer counts rows on the Date column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyCloseForm));
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colUpdatedBy = new GridColumn();
            this.colCreatedTime = new GridColumn();
            this.colUpdatedTime = new GridColumn();
            this.colStateFlag = new GridColumn();
            this.colDate = new GridColumn();
            this.colCreatedBy = new GridColumn();
            this.colWarehouseNameOfW = new GridColumn();
            this.gridView2 = new GridView();
            this.gridStyleController1 = new GridStyleController();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DailyCloseList);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gridControl1);
            this.pnlBase.Location = new Point(0, 90);
            this.pnlBase.Size = new Size(846, 448);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "店铺日结管理";
            this.lblTitle.Location = new Point(0, 39);
            this.lblTitle.Size = new Size(846, 51);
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
            // gridControl1
            // 
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(846, 448);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.Empty.BackColor2 = Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.ForeColor = Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
            this.gridView1.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
            this.gridView1.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            this.gridView1.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            this.gridView1.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
            this.gridView1.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colUpdatedBy,
            this.colCreatedTime,
            this.colUpdatedTime,
            this.colStateFlag,
            this.colDate,
            this.colCreatedBy,
            this.colWarehouseNameOfW});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.colDate, ColumnSortOrder.Descending)});
            // 
            // colUpdatedBy
            // 
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.AllowEdit = false;
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 5;
            this.colUpdatedBy.Width = 112;
            // 
            // colCreatedTime
            // 
            this.colCreatedTime.Caption = "日结时间";
            this.colCreatedTime.FieldName = "CreatedTimeText";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.AllowEdit = false;
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            this.colCreatedTime.Visible = true;
            this.colCreatedTime.VisibleIndex = 4;
            this.colCreatedTime.Width = 112;
            // 
            // colUpdatedTime
            // 
            this.colUpdatedTime.Caption = "修改时间";
            this.colUpdatedTime.FieldName = "UpdatedTimeText";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.AllowEdit = false;
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            this.colUpdatedTime.Visible = true;
            this.colUpdatedTime.VisibleIndex = 6;
            this.colUpdatedTime.Width = 112;
            // 
            // colStateFlag
            // 
            this.colStateFlag.Caption = "日结否";
            this.colStateFlag.FieldName = "StateFlagText";
            this.colStateFlag.Name = "colStateFlag";
            this.colStateFlag.OptionsColumn.AllowEdit = false;
            this.colStateFlag.OptionsColumn.ReadOnly = true;
            this.colStateFlag.Visible = true;
            this.colStateFlag.VisibleIndex = 2;
            this.colStateFlag.Width = 91;
            // 
            // colDate
            // 
            this.colDate.Caption = "日期";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.OptionsColumn.ReadOnly = true;
            this.colDate.SummaryItem.DisplayFormat = "共：{0}行";
            this.colDate.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            this.colDate.Width = 108;
            // 
            // colCreatedBy
            // 
            this.colCreatedBy.Caption = "日结人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.AllowEdit = false;
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 3;
            this.colCreatedBy.Width = 113;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "店铺";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.AllowEdit = false;
            this.colWarehouseNameOfW.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 1;
            this.colWarehouseNameOfW.Width = 127;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = this.gridControl1;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = false;
            this.gridStyleController1.IsReadOnly = true;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // DailyCloseForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.ClientSize = new Size(846, 538);
            this.Name = "DailyCloseForm";
            this.Text = "店铺日结管理";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
        }

		/// <summary>
		/// Only builds the controls and keeps formParam. No data is loaded until OnLoad runs.
		/// </summary>
		public DailyCloseForm(FormParam formParam)
		{
			InitializeComponent();
			this.formParam = formParam;
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
            // Without a monthly close date the form closes as soon as its showing is done (closed
            // while it is being shown, the main window's MDI handling fails on it). InitDailyClose
            // repeats this check for callers that skip OnLoad.
            if (string.IsNullOrEmpty(Global.BizParamConfig.MonthlyCloseDate))
            {
                CommonTools.ShowWarning("请先进入“系统管理”->“业务参数设置”中设置期初月结年月！");
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                InitDailyClose(Global.Shop.WarehouseId);
            }
		}

        /// <summary>
        /// 日结 and 取消日结 are done on the server at once; the list only shows them, so closing has nothing unsaved
        /// to ask about.
        /// </summary>
        protected override bool QueryFormClosing()
        {
            return false;
        }

        /// <summary>
        /// Reloads the grid from the server for one warehouse. It is called from OnLoad and again
        /// after every close or cancel action that reaches the end of its method.
        /// </summary>
        private void InitDailyClose(string warehouseId)
        {
            if (string.IsNullOrEmpty(Global.BizParamConfig.MonthlyCloseDate))
            {
                CommonTools.ShowWarning("请先进入“系统管理”->“业务参数设置”中设置系统启用年月！");
                this.Close();
                return;
            }
            // The list is cleared before the query, so a failed call or an empty warehouse id
            // leaves an empty grid rather than stale rows.
            this.bindingSource.List.Clear();
            if (!string.IsNullOrEmpty(warehouseId))
            {
                StoDailyCloseRequest req = new StoDailyCloseRequest();
                req.ActionMode = StoDailyCloseRequest.ActionType.Query;
                req.WarehouseId = warehouseId;
                // The query date is one month before now in yyyyMMdd form, e.g. 2024-03-15 gives
                // 20240215. The server decides which records relative to that date come back.
                req.QueryDate = int.Parse( Global.Now.AddMonths(-1).ToString(DATE_FMT));

                // Rpc.Call returns a Response rather than throwing for a failed call. IsDone false
                // means the call itself failed, and its Exception is shown.
                Response<DailyCloseList> rsp = Rpc.Call<DailyCloseList>(req);
                if (rsp.IsDone)
                {
                    if (rsp.Value != null)
                    {
                        // The list is replaced only when the server returns a value. On a
                        // successful call with a null value, the list stays empty because it was
                        // cleared above.
                        this.bindingSource.DataSource = rsp.Value;
                    }
                }
                else
                {
                    CommonTools.ShowError(rsp.Exception);
                }
            }
        }

        /// <summary>
        /// Shifts a yyyyMMdd int by a number of days, e.g. AddDate(20240229, 1) = 20240301. Returns
        /// 0 when the input is not a valid date, and callers treat 0 as a format error.
        /// </summary>
        private int AddDate(int yyyyMMdd, int add)
        {
            DateTime dt;
            // A null format provider means the current culture, which does not matter for an
            // all-digit pattern. An int with fewer than eight digits cannot match, so AddDate(0,
            // 1) gives 0.
            if (DateTime.TryParseExact(yyyyMMdd.ToString(), DATE_FMT, null, System.Globalization.DateTimeStyles.None, out dt))
            {
                dt = dt.AddDays(add);
                int result;
                // An eight-digit yyyyMMdd string is at most 99991231, which fits in an int, so
                // this parse succeeds whenever the date arithmetic did.
                if (int.TryParse(dt.ToString(DATE_FMT), out result))
                    return result;
            }
            return 0;
        }
        //获取开始业务时间 ，p_date前61天
        private DateTime GetFirstDay(int yyyyMMdd)
        {
            // A valid 20240315 gives 2024-01-14 00:00. Input that does not parse falls back to
            // today minus 30 days.
            DateTime dt;
            if (DateTime.TryParseExact(yyyyMMdd.ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt))
                return dt.Date.AddDays(-61);
            else
                return DateTime.Now.Date.AddDays(-30);
        }//获取业务结束时间 ，p_date 这一天最后的时间
        /// <summary>
        /// A valid 20240315 gives 2024-03-15 23:59:59. Input that does not parse falls back to
        /// yesterday at 00:00, not to a day's last second.
        /// </summary>
        private DateTime GetLastDay(int yyyyMMdd)
        {
            DateTime dt;
            if (DateTime.TryParseExact(yyyyMMdd.ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt))
                return dt.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            else
                return DateTime.Now.Date.AddDays(-1);
        }

		/// <summary>
		/// Runs a daily close for the day the user picks, in this order: pick the day, confirm,
		/// check the date, check for open bills, send the request, merge the returned row, offer a
		/// print, and reload.
		/// </summary>
		[MethodProperty(MethodName = "日结", Sequence = 1, Image = "Audit")]
		void CloseAccount()
		{
            if (Global.Shop == null) return;
			// Each return inside this try, including the early ones below, leaves the method at
			// once. So the reload after the catch runs only when the try block finishes or throws.
			try
            {
                DateTime date;
                if (!GetWarehouseCloseDay.GetDay(out date)) return;//如果不是，直接退出
                if (!CommonTools.Confirm(string.Format("确认对仓库 {0} 进行 {1} 的日结吗？", Global.Shop.WarehouseName, date.ToShortDateString()))) return;

                // The picked DateTime becomes a yyyyMMdd int, e.g. 2024-03-15 becomes 20240315.
                // The same value is used for the comparison and for req.Date.
                int date2 = int.Parse(date.ToString(DATE_FMT));
                int date3 = int.Parse(Global.Now.ToString(DATE_FMT)); //当前日期
                // Comparing yyyyMMdd ints orders dates correctly, because year, month and day run
                // from most to least significant. Today itself passes this check.
                if (date2 > date3)
                {
                    CommonTools.ShowWarning("只能日结本日之前的业务。");
                    return;
                }
                // The unfinished-bill check covers a window ending on the close day, not just that
                // day. For 20240315 it runs from 2024-01-14 00:00 to 2024-03-15 23:59:59.
                DateTime beginTime = GetFirstDay(date2);
                DateTime endTime = GetLastDay(date2);

                // A false result means unfinished or unapproved documents were found, or one of the
                // check queries failed. In either case the close request is never sent.
                if (!CheckBizBill(Global.Shop.WarehouseId, beginTime, endTime)) return;

                StoDailyCloseRequest req = new StoDailyCloseRequest();
                req.ActionMode = StoDailyCloseRequest.ActionType.Close;

                req.WarehouseId = Global.Shop.WarehouseId;
                req.Date = date2;
                // For Date 20240315 the request carries NextDate 20240316 and PriorDate 20240314.
                // Across a month end, 20240229 gives 20240301 and 20240228.
                req.NextDate = AddDate(req.Date, 1);
                // PriorDate is not checked, because a valid Date that produced a valid NextDate
                // also parses for the day before.
                if (req.NextDate == 0)
                {
                    CommonTools.ShowWarning("录入的日期格式不正确！");
                    return;
                }
                req.PriorDate = AddDate(req.Date, -1);

                // Lets pending UI messages, such as the closed confirm box, repaint before the
                // blocking RPC call.
                Application.DoEvents();

                using (WaitDialogForm frmWait = new WaitDialogForm("正在进行日结处理, 请稍候..."))
                {
                    // The call blocks the UI thread while the wait dialog is shown. An exception
                    // thrown here skips the message handling and goes to the catch below.
                    Response<DataPack> rsp = Rpc.Call<DataPack>(req);
                    // The wait dialog is closed before any message box, so it does not sit over
                    // the error or the print prompt.
                    frmWait.Close();
                    if (rsp.IsDone)
                    {
                        // A successful call can still carry a business error. The server puts it
                        // under ERROR_MSG in the pack; otherwise RETURN_VALUE holds the new
                        // DailyClose record.
                        if (rsp.Value.ContainsKey(ERROR_MSG))
                        {
                            CommonTools.ShowError(rsp.Value[ERROR_MSG] as string);
                        }
                        else
                        {
                            // The server's record replaces any row with the same Date, so
                            // re-closing a day shows one row, not two.
                            DailyClose toRemove = null;
                            DailyClose toAdd = rsp.Value[RETURN_VALUE] as DailyClose;
                            //移除之前日结
                            foreach (DailyClose d in this.bindingSource)
                            {
                                if (d.Date == toAdd.Date)
                                {
                                    toRemove = d;
                                    break;
                                }
                            }
                            if (toRemove != null)
                                this.bindingSource.Remove(toRemove);
                            this.bindingSource.Add(toAdd);
                        }

                        // The print prompt appears whenever the RPC succeeded, even if the server
                        // returned ERROR_MSG.
                        if (CommonTools.Confirm("是否打印日结销售清单？"))
                        {
                            // The report receives the DateTime the user picked, not the yyyyMMdd
                            // int sent to the server.
                            DailyCloseReport.ShowPreview(req.WarehouseId, date);
                        }
                    }
                    else
                    {
                        CommonTools.ShowError(rsp.Exception);
                    }
                }
            }
            catch (Exception exp)
            {
                CommonTools.ShowError(exp);
            }
            // The list is reloaded from the server after every attempt, including failures, so
            // local edits to the binding source only last until this refresh.
            if (Global.Shop != null)
            {
                InitDailyClose(Global.Shop.WarehouseId);
            }
        }

        /// <summary>
        /// Cancels the most recent close of the shop's warehouse. Unlike 日结, it has no open-bill
        /// check, no future-date check and no print prompt.
        /// </summary>
        [MethodProperty(MethodName = "取消日结", Sequence = 2, Image = "AntiAudit")]
        void AntiClose()
        {
            if (Global.Shop == null) return;
            // The latest date with state flag 1 is the only one offered for cancelling, so closes
            // are undone newest first.
            int dividedDate = GARTEDOR.RPC.PROXY.DailyCloseProxy.MaxDateByWarehouseIdAndStateFlag(Global.Shop.WarehouseId, 1);
            // The confirm text shows the date as the raw yyyyMMdd int, e.g. 20240315, not as a
            // formatted date.
            if (!CommonTools.Confirm("确认取消对仓库 {0} 的 {1} 的日结吗？",Global.Shop.WarehouseName,dividedDate)) return;

            StoDailyCloseRequest req = new StoDailyCloseRequest();
            req.ActionMode = StoDailyCloseRequest.ActionType.AntiClose;
            
            req.WarehouseId = Global.Shop.WarehouseId;
            req.Date = dividedDate;
            // A result of 0 is treated as "nothing to cancel" or an invalid date, and stops the
            // request.
            if (req.Date == 0)
            {
                CommonTools.ShowWarning("录入的日期格式不正确！");
                return;
            }
            // As in CloseAccount, Date 20240315 gives NextDate 20240316 and PriorDate 20240314.
            req.NextDate = AddDate(req.Date, 1);
            if (req.NextDate == 0)
            {
                CommonTools.ShowWarning("录入的日期格式不正确！");
                return;
            }
            req.PriorDate = AddDate(req.Date, -1);

            using (WaitDialogForm frmWait = new WaitDialogForm("正在取消日结，请稍候..."))
            {
                // The request is sent outside any try block, so an exception from it is not shown
                // here and the reload below does not run.
                Response<DataPack> rsp = Rpc.Call<DataPack>(req);
                frmWait.Close();
                if (rsp.IsDone)
                {
                    if (rsp.Value.ContainsKey(ERROR_MSG))
                    {
                        CommonTools.ShowError(rsp.Value[ERROR_MSG] as string);
                    }
                    else
                    {
                        DailyClose toRemove = null;
                        // The server's record for that Date replaces the existing row, in the same
                        // way as after a close, so the cancelled day still shows as one row.
                        DailyClose toAdd = rsp.Value[RETURN_VALUE] as DailyClose;
                        //移除数据
                        foreach (DailyClose d in this.bindingSource)
                        {
                            if (d.Date == toAdd.Date)
                            {
                                toRemove = d;
                                break;
                            }
                        }
                        if (toRemove != null)
                            this.bindingSource.Remove(toRemove);
                        this.bindingSource.Add(toAdd);
                    }
                }
                else
                {
                    CommonTools.ShowError(rsp.Exception);
                }
            }
            if (Global.Shop != null)
            {
                InitDailyClose(Global.Shop.WarehouseId);
            }
        }

        [MethodProperty(MethodName = "打印日结单")]
        void Print()
        {
            // Current is the row the binding source marks as current, which the bound grid
            // follows. It is null when the list is empty.
            DailyClose day = this.bindingSource.Current as DailyClose;
            if (day == null) return;
            // Splits a yyyyMMdd int into parts: 20240315 / 10000 = 2024, 20240315 % 10000 / 100 =
            // 3, 20240315 % 100 = 15. A Date that is not a real calendar day makes the DateTime
            // constructor throw, and nothing here catches it.
            DateTime dt = new DateTime(day.Date / 10000, day.Date % 10000 / 100, day.Date % 100);
            DailyCloseReport.ShowPreview(day.WarehouseId, dt);
        }

        /// <summary>
        /// Returns true only when both queries succeed and neither finds anything in the window. A
        /// failed query shows its error and returns false, while findings are shown together in one
        /// dialog before returning false.
        /// </summary>
        private bool CheckBizBill(string warehouseId,DateTime beginDate, DateTime endDate)
        {
            // Collects the unfinished bills and the stock-count placeholders, so that one dialog
            // can show both kinds.
            StoIoList stoIoList = new StoIoList();

            //1.检查是否有未完成单据
            Response<StoIoList> ioRsp = Rpc.Call<StoIoList>(new UnCompleteBillRequest()
            {
                WarehoueseId = warehouseId,
                InWarehouseId = warehouseId,
                BeginDate = beginDate.ToString("yyyy-MM-dd"),
                EndDate = endDate.ToString("yyyy-MM-dd") + " 23:59:59",
            });
            // Both query bounds are sent as text. Only the date part of each DateTime is used, and
            // the end gets " 23:59:59" appended, e.g. "2024-01-14" to "2024-03-15 23:59:59".
            if (ioRsp.IsDone)
            {
                // Unfinished bills are gathered, not returned at once, so that one dialog can list
                // them together with the unapproved counts. A failed call here shows the error and
                // blocks the close.
                if (ioRsp.Value.Count > 0)
                {
                    stoIoList.AddRange(ioRsp.Value);
                }
            }
            else
            {
                CommonTools.ShowError(ioRsp.Exception);
                return false;
            }
            //2.检查是否有未审核的盘点单
            Response<StoCheckList> chRsp = Rpc.Call<StoCheckList>(new StoCheckQueryRequest()
            {
                BeginDate = beginDate.ToString("yyyy-MM-dd"),
                EndDate = endDate.ToString("yyyy-MM-dd") + " 23:59:59",
                BillState = "NA",
                WarehouseId = warehouseId,
            });
            // This query asks for stock counts with BillState "NA" in the same window and for the
            // same warehouse as the bill query.
            if (chRsp.IsDone)
            {
                // As with the bill query, a failed or null stock-count result blocks the close.
                if (chRsp.Value != null)
                {
                    if (chRsp.Value.Count > 0)
                    {
                        foreach (StoCheck check in chRsp.Value)
                        {
                            // Each unapproved count becomes a placeholder StoIo row with zero
                            // quantity and amount, labelled as a count, just so it can be shown in
                            // the same list dialog.
                            StoIo io = new StoIo();

                            io.BillDate = check.BillDate;
                            io.WarehouseNameOfWarehouse = check.WarehouseNameOfW;
                            // The type name 盘点 is what tells these placeholder rows apart from
                            // real bills in the dialog.
                            io.IoTypeNameOfIoType = "盘点";
                            io.Qty = 0;
                            io.Amount = 0;
                            stoIoList.Add(io);
                        }
                    }
                }
                else
                {
                    CommonTools.ShowError(chRsp.Exception);
                    return false;
                }
            }
            else
            {
                CommonTools.ShowError(chRsp.Exception);
                return false;
            }

            if (stoIoList.Count > 0)
            {
                CommonTools.ShowWarning("在日结的时间存在未完成的业务单据，处理完毕之后才可以进行日结。\r\n处理办法：\r\n    一、已完成正常业务做审核处理；\r\n    二、无效业务做作废处理。\r\n    三、待完成的业务调整业务日期到下一个日期。");


                // The dialog is modal and only displays the list. Whatever the user does in it,
                // the check still returns false, so the close is blocked until the bills are dealt
                // with and 日结 is run again.
                StoIoListDialog dlg = new StoIoListDialog(stoIoList);
                dlg.ShowDialog();
                return false;
            }

            return true;
        }
	}
}
