using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;

namespace GARTEDOR.StockUI
{
    public class StockCheckCreate : BillBaseForm
    {
        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockCheckCreate));
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.colRetailPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textEditEx10 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx9 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtEmpNo = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.edtWarehouseNo = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx5 = new GARTEDOR.UtilityControls.TextEditEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.memoRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.cmb = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWarehouseNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.labelEx5);
            this.pnlHeader.Controls.Add(this.cmb);
            this.pnlHeader.Controls.Add(this.memoRemark);
            this.pnlHeader.Controls.Add(this.textEditEx10);
            this.pnlHeader.Controls.Add(this.dateEditEx1);
            this.pnlHeader.Controls.Add(this.labelEx9);
            this.pnlHeader.Controls.Add(this.textEditEx5);
            this.pnlHeader.Controls.Add(this.textEditEx3);
            this.pnlHeader.Controls.Add(this.labelEx10);
            this.pnlHeader.Controls.Add(this.labelEx15);
            this.pnlHeader.Controls.Add(this.textEditEx9);
            this.pnlHeader.Controls.Add(this.edtWarehouseNo);
            this.pnlHeader.Controls.Add(this.labelEx4);
            this.pnlHeader.Controls.Add(this.txtEmpNo);
            this.pnlHeader.Controls.Add(this.labelEx12);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.textEditEx6);
            this.pnlHeader.Controls.Add(this.labelEx14);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.textEditEx1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 78);
            this.pnlHeader.Size = new System.Drawing.Size(667, 221);
            // 
            // pnlBody
            // 
            this.pnlBody.Location = new System.Drawing.Point(0, 299);
            this.pnlBody.Size = new System.Drawing.Size(667, 0);
            this.pnlBody.Visible = false;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.StoCheck);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.StoCheckDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Location = new System.Drawing.Point(0, 259);
            this.pnlFooter.Size = new System.Drawing.Size(667, 10);
            this.pnlFooter.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "仓库盘点单";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(667, 44);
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
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.textEditEx1.Location = new System.Drawing.Point(104, 7);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(100, 21);
            this.textEditEx1.TabIndex = 0;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(4, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(100, 21);
            this.labelEx1.TabIndex = 1;
            this.labelEx1.Text = "盘点单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx2.Location = new System.Drawing.Point(4, 34);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(100, 21);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "盘点日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(220, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(98, 21);
            this.labelEx3.TabIndex = 1;
            this.labelEx3.Text = "盘点员编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "StateNameOfB", true));
            this.textEditEx6.Location = new System.Drawing.Point(538, 153);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(100, 21);
            this.textEditEx6.TabIndex = 7;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(438, 153);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(100, 21);
            this.labelEx6.TabIndex = 1;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(601, 267);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(62, 21);
            this.labelEx12.TabIndex = 1;
            this.labelEx12.Text = "最后更新人:";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(2, 89);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(100, 21);
            this.labelEx14.TabIndex = 1;
            this.labelEx14.Text = "备注：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // colRetailPriceOfG
            // 
            this.colRetailPriceOfG.Caption = "零售价";
            this.colRetailPriceOfG.FieldName = "RetailPriceOfG";
            this.colRetailPriceOfG.Name = "colRetailPriceOfG";
            this.colRetailPriceOfG.OptionsColumn.ReadOnly = true;
            this.colRetailPriceOfG.Visible = true;
            this.colRetailPriceOfG.VisibleIndex = 19;
            // 
            // textEditEx10
            // 
            this.textEditEx10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.textEditEx10.EditValue = "";
            this.textEditEx10.Location = new System.Drawing.Point(319, 153);
            this.textEditEx10.Name = "textEditEx10";
            this.textEditEx10.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx10.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx10.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx10.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx10.Properties.ReadOnly = true;
            this.textEditEx10.ReadOnly = true;
            this.textEditEx10.Size = new System.Drawing.Size(100, 21);
            this.textEditEx10.TabIndex = 4;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(4, 153);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(100, 21);
            this.labelEx9.TabIndex = 30;
            this.labelEx9.Text = "建单人：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(219, 153);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(100, 21);
            this.labelEx10.TabIndex = 32;
            this.labelEx10.Text = "建单时间：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx9
            // 
            this.textEditEx9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.textEditEx9.Location = new System.Drawing.Point(104, 153);
            this.textEditEx9.Name = "textEditEx9";
            this.textEditEx9.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx9.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx9.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx9.Properties.ReadOnly = true;
            this.textEditEx9.ReadOnly = true;
            this.textEditEx9.Size = new System.Drawing.Size(100, 21);
            this.textEditEx9.TabIndex = 0;
            // 
            // txtEmpNo
            // 
            this.txtEmpNo.AlwaysShowButton = false;
            this.txtEmpNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "EmpNoOfChecker", true));
            this.txtEmpNo.Location = new System.Drawing.Point(319, 7);
            this.txtEmpNo.Name = "txtEmpNo";
            this.txtEmpNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEmpNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.txtEmpNo.ReadOnly = false;
            this.txtEmpNo.Size = new System.Drawing.Size(100, 21);
            this.txtEmpNo.TabIndex = 1;
            this.txtEmpNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtEmpNo_ButtonClick);
            // 
            // edtWarehouseNo
            // 
            this.edtWarehouseNo.AlwaysShowButton = false;
            this.edtWarehouseNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNoOfW", true));
            this.edtWarehouseNo.Location = new System.Drawing.Point(319, 34);
            this.edtWarehouseNo.Name = "edtWarehouseNo";
            this.edtWarehouseNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtWarehouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.edtWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtWarehouseNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.edtWarehouseNo.ReadOnly = false;
            this.edtWarehouseNo.Size = new System.Drawing.Size(100, 21);
            this.edtWarehouseNo.TabIndex = 4;
            this.edtWarehouseNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtWarehouseNo_ButtonClick);
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(220, 34);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(98, 21);
            this.labelEx4.TabIndex = 5;
            this.labelEx4.Text = "盘点仓库编号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(436, 7);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(100, 21);
            this.labelEx15.TabIndex = 7;
            this.labelEx15.Text = "盘点员姓名：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "EmpNameOfChecker", true));
            this.textEditEx3.Location = new System.Drawing.Point(538, 7);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.ReadOnly = true;
            this.textEditEx3.ReadOnly = true;
            this.textEditEx3.Size = new System.Drawing.Size(100, 21);
            this.textEditEx3.TabIndex = 2;
            // 
            // textEditEx5
            // 
            this.textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNameOfW", true));
            this.textEditEx5.Location = new System.Drawing.Point(439, 34);
            this.textEditEx5.Name = "textEditEx5";
            this.textEditEx5.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx5.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx5.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx5.Properties.ReadOnly = true;
            this.textEditEx5.ReadOnly = true;
            this.textEditEx5.Size = new System.Drawing.Size(199, 21);
            this.textEditEx5.TabIndex = 5;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.MasterSource, "BillDate", true));
            this.dateEditEx1.EditValue = new System.DateTime(2007, 10, 28, 0, 0, 0, 0);
            this.dateEditEx1.Location = new System.Drawing.Point(104, 34);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = false;
            this.dateEditEx1.Size = new System.Drawing.Size(100, 21);
            this.dateEditEx1.TabIndex = 3;
            // 
            // memoRemark
            // 
            this.memoRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Remark", true));
            this.memoRemark.Location = new System.Drawing.Point(104, 89);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoRemark.Properties.Appearance.Options.UseBackColor = true;
            this.memoRemark.ReadOnly = false;
            this.memoRemark.Size = new System.Drawing.Size(534, 58);
            this.memoRemark.TabIndex = 6;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = null;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = false;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // cmb
            // 
            this.cmb.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "CheckType", true));
            this.cmb.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmb.Location = new System.Drawing.Point(104, 61);
            this.cmb.Name = "cmb";
            this.cmb.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmb.Properties.Appearance.Options.UseBackColor = true;
            this.cmb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("直接在盘点单上录入实盘数量", "WC", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("通过实盘单录入，可多人分批同时录入", "MC", -1)});
            this.cmb.ReadOnly = false;
            this.cmb.Size = new System.Drawing.Size(534, 21);
            this.cmb.TabIndex = 33;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(4, 61);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(98, 21);
            this.labelEx5.TabIndex = 34;
            this.labelEx5.Text = "盘点方式：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StockCheckCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 269);
            this.Name = "StockCheckCreate";
            this.Text = "仓库盘点单";
            this.Load += new System.EventHandler(this.StockCheckEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtWarehouseNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx9;
        private GARTEDOR.UtilityControls.ButtonEditEx txtEmpNo;
        private GARTEDOR.UtilityControls.ButtonEditEx edtWarehouseNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.MemoEditEx memoRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colRetailPriceOfG;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.ComBoxEx cmb;

        /// <summary>
        /// 要保存的盘点单
        /// </summary>
        private StoCheck stoCheck = new StoCheck();

        public StoCheck StoCheck
        {
            get { return stoCheck; }
        }

        /// <summary>
        /// 输入参数实例
        /// </summary>
        protected GARTEDOR.CommonData.FormParam param;

        /// <summary>
        /// 生成编辑窗口实例
        /// </summary>
        public StockCheckCreate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗口装载时初始化盘点单
        /// </summary>
        private void StockCheckEditForm_Load(object sender, EventArgs e)
        {
            stoCheck = NewBill("WC");

            // 非总部单位，使用门店仓库
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.POS)
            {
                stoCheck.WarehouseId     = Global.Shop.WarehouseId;
                stoCheck.WarehouseNoOfW = Global.Shop.WarehouseNo;
                stoCheck.WarehouseNameOfW = Global.Shop.WarehouseName;
            }

            MasterSource.DataSource = stoCheck;
        }

        /// <summary>
        /// 监听主表事件
        /// </summary>
        /// <param name="src">主表对象</param>
        /// <param name="flag">状态和标记</param>
        protected virtual void Master_Changed(StoCheck src, StoCheck.EventFlag flag)
        {
            switch (flag)
            {
                case StoCheck.EventFlag.Add:
                case StoCheck.EventFlag.Edit:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 创建一张新的单据
        /// </summary>
        /// <returns>返回新单据</returns>
        private StoCheck NewBill(string checkType)
        {
            StoCheck check = new StoCheck();

            // 主要信息
            check.IsPart = isPart;                                      // 是否抽盘
            check.BillId = Sequence.NewKey();                           // 单据ID                                  
            check.BillNo = "";                                          // 单据号使用保存动作前获得
            check.BillDate = Global.Now;                                // 盘点日期
            check.BillStateFlag = "NA";                                 // 单据状态
            check.StateNameOfB = BillState.GetStateName(check.BillStateFlag);

            // 盘点员信息
            check.EmpId = Global.User.EmpId;
            check.EmpNoOfChecker = Global.User.EmpNo;
            check.EmpNameOfChecker = Global.User.EmpName;

            // 审核信息
            check.CreatedBy    = Global.User.EmpName;                 // 建单人
            check.CreatedTime  = Global.Now;                          // 建单时间
            check.DeptBy       = Global.Dept == null ? null : Global.Dept.DeptName;// 建单部门

            check.CheckType = checkType;
            check.IsModified = false;

            return check;
        }

        /// <summary>
        /// 保存单据
        /// </summary>
        [MethodProperty(MethodName = "保存", IsPrivilege = false)]
        protected virtual void Save()
        {
            try
            {
                memoRemark.Focus();

                MasterSource.EndEdit();
                if (!VerifyData()) return;

                CommonTools.ShowWait("正在保存盘点单，请稍候...");
                Exception ex = null;

                // 保存单据
                StoCheckRequest request = new StoCheckRequest();
                request.ActionMode = StoCheckRequest.ActionType.Create;
                request.VO.MasterBill = stoCheck;

                if (request.Save(out ex))
                {
                    // 装载最新保存的单据
                    SetViewState();
                    StoCheck outStoCheck = GARTEDOR.RPC.PROXY.StoCheckProxy.GetWith(stoCheck.BillId);
                    if (outStoCheck != null)
                    {
                        stoCheck.Copy(outStoCheck);
                    }
                    // 已保存：关闭窗体时不再询问未保存的修改
                    stoCheck.IsModified = false;

                    // 刷新盘点单列表
                    LoadForm(typeof(StockCheckListForm), "RefreshNewData", stoCheck);
                    Toolbar.DisableButton("Save");

                    CommonTools.CloseWait();
                    CommonTools.ShowMsg("盘点单保存成功！");

                    //检测UI是否为Dialog
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    CommonTools.CloseWait();
                    string msg = "盘点单保存失败！";
                    if (ex != null)
                    {
                        msg += "\r\n" + ex.Message;
                    }
                    CommonTools.ShowError(msg);
                }
            }
            catch (Exception ex)
            {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        protected virtual string isPart
        {
            get { return "N"; }
        }

        private void edtWarehouseNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Warehouse warehouse = null;
            if (SelectData.SelectWarehouseForm.Get(out warehouse))
            {
                string pInfo;

                //检测是否有盘点单正在盘点此仓库
                if (StockCheckManager.IsStockChecking(warehouse.WarehouseId, out pInfo))
                {
                    CommonTools.ShowWarning(pInfo + "该仓库正在盘点，不允许生成新的盘点单。");
                }
                else
                {
                    stoCheck.WarehouseId = warehouse.WarehouseId;
                    stoCheck.WarehouseNoOfW = warehouse.WarehouseNo;
                    stoCheck.WarehouseNameOfW = warehouse.WarehouseName;

                    ResetCurrentItem(MasterSource);
                }
            }
        }

        private void txtEmpNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee employee = null;
            if (SelectData.SelectEmployeeForm.Get(out employee))
            {
                stoCheck.EmpId = employee.EmpId;
                stoCheck.EmpNoOfChecker = employee.EmpNo;
                stoCheck.EmpNameOfChecker = employee.EmpName;
                ResetCurrentItem(MasterSource);
            }
        }

         /// <summary>
         /// 保存前审核单据
         /// </summary>
         /// <returns></returns>
         private bool VerifyData()
         {
             string fieldName, msg;
             // 对单据头检验
             if (!stoCheck.Verify(out fieldName, out msg))
             {
                 Focus(pnlHeader, fieldName);
                 CommonTools.ShowWarning(msg);
                 return false;
             }

             // 检查是否有未完成的业务
             string warehouseId = stoCheck.WarehouseId;
             DateTime beginDate = stoCheck.BillDate.AddMonths(-3);
             if (!CheckBizOK(warehouseId, beginDate.Date, stoCheck.BillDate))
                 return false;

             return true;
         }

        /// <summary>
        /// 检查在盘点日期前是否有未完成的单据。
        /// </summary>
        /// <returns>
        ///     返回 true ： 允许进行盘点。
        ///     返回 false： 禁止进行盘点。
        /// </returns>
        private bool CheckBizOK(string warehouseId, DateTime beginDate, DateTime endDate)
        {
            StoIoList stoIoList = new StoIoList();

            SqlBuilder sql = SqlBuilder.And()
                .Add(SqlBuilder.Equal(" i.company_id", Global.LoginInfo.CompInfo.ComId))
                .Add(SqlBuilder.Equal(" i.warehouse_id", warehouseId))
                .Add(SqlBuilder.And(" i.bill_state_flag in ('NA', 'TP') "))
                .Add(SqlBuilder.BetweenTime(" i.bill_date", beginDate.ToString("yyyy-MM-dd HH:mm:ss"),
                                                            endDate.ToString("yyyy-MM-dd") + " 23:59:59"));

            StoIoList list;
            try
            {
                // 查询出入库单
                list =  GARTEDOR.RPC.PROXY.StoIoProxy.SelectWith( sql.ToString() );
                foreach(var item in list)
                {
                    item.Remark= "未完成的仓库业务";
                }
                stoIoList.AddRange(list);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return false;
            }

            if (stoIoList.Count == 0)
            {
                return true;
            }

            //显示未完成单据列表
            StoIoListDialog dialog = new StoIoListDialog( stoIoList );
            dialog.ShowDialog();

            //提示用户
            if ( CommonTools.Confirm("在盘点的日期存在未完成的业务单据，是否继续盘点?" + "\r\n"
                + "建议将盘点日期之前的业务处理完毕后再做盘点。" + "\r\n\r\n" 
                + "是：继续保存。否：取消保存。") )
            {
                return true; 
            }
            else 
            {
                return false;
            }
        }

        /// <summary>
        /// 窗体关闭询问处理
        /// </summary>
        /// <returns>是否关闭</returns>
        protected override bool QueryFormClosing()
        {
            if ( stoCheck == null ) return false;

            if (stoCheck.IsModified)
                return base.QueryFormClosing();

            return false;
        }
    }
}
