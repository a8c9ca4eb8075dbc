/*
 * Modal dialog that lets the user pick a barcode report design and a per-label copy count, shows a
 * print preview, and returns the expanded label list. Show fills two lists with copies of the
 * caller's items. BARCODE_LIST keeps one entry per item. _LIST is the expanded set handed back on
 * OK. Design choices come from an RPC proxy and are bound to the combo box. Each change of the
 * bound entity's ReportId or PrintNum rebuilds _LIST from BARCODE_LIST and redraws the preview.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    public class BarcodePrintingAskingForm : GARTEDOR.BaseUI.BaseForm
    {
        private LabelEx lblPaperKind;
        private ComBoxEx cmbReport;
        private DevExpress.XtraEditors.PanelControl paneLeft;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private GARTEDOR.UtilityControls.SpinEditEx txtPrintNum;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraPrinting.Control.PrintControl printControl;
        private GARTEDOR.UtilityControls.ButtonEx btPrint;
        private GARTEDOR.UtilityControls.ButtonEx btCabcel;
        private System.Windows.Forms.BindingSource bsEntity;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private BarcodeReportDesignList DESIGN_LIST = null;

        /// <summary>
        /// Output list; starts with one entry per caller item and is rebuilt whenever ReportId or
        /// PrintNum changes.
        /// </summary>
        GARTEDOR.MOD.BarcodeQueryList _LIST = new GARTEDOR.MOD.BarcodeQueryList();
        /// <summary>
        /// Source list for every rebuild, so changing the count repeatedly never multiplies earlier
        /// copies.
        /// </summary>
        GARTEDOR.MOD.BarcodeQueryList BARCODE_LIST = new GARTEDOR.MOD.BarcodeQueryList();

        Entity entity = new Entity();

        public BarcodePrintingAskingForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns true only when the dialog closes with OK; both out values are nulled first so
        /// they are defined on cancel or close.
        /// </summary>
        public static bool Show(IWin32Window owner, bool isMaster, GARTEDOR.MOD.BarcodeQueryList list, out GARTEDOR.MOD.BarcodeReportDesign design, out GARTEDOR.MOD.BarcodeQueryList _LIST)
        {
            design = null;
            _LIST = null;
            using (BarcodePrintingAskingForm frm = new BarcodePrintingAskingForm())
            {
                foreach (GARTEDOR.MOD.BarcodeQuery item in list)
                {
                    frm.BARCODE_LIST.Add(item.Copy());
                    frm._LIST.Add(item.Copy());
                }
                frm.DESIGN_LIST = frm.DownLoadDesignList();
                frm.cmbReport.Bind<BarcodeReportDesign>(frm.DESIGN_LIST, delegate(BarcodeReportDesign obj, out object value, out string text)
                {
                    value = obj.ReportId;
                    text = obj.ReportName;
                });
                // The defaults are set before BindUI subscribes to PropertyChanged, so they do not
                // trigger a rebuild.
                frm.entity.PrintNum = 1;
                frm.entity.ReportId = "default";
                frm.BindUI();
                // The first preview can use BARCODE_LIST because with PrintNum 1 it matches _LIST.
                frm.RefreshReport(frm.BARCODE_LIST, frm.entity.BarcodeReportDesign);
                if (frm.ShowDialog(owner) == DialogResult.OK)
                {
                    _LIST = frm._LIST;
                    design = frm.entity.BarcodeReportDesign;
                    return true;
                }
            }
            return false;
        }

        private void BindUI()
        {
            this.bsEntity.DataSource = this.entity;
            this.entity.PropertyChanged += new PropertyChangedEventHandler(entity_PropertyChanged);
        }

        void entity_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "ReportId":
                case "PrintNum":
                    GARTEDOR.MOD.BarcodeReportDesign design = entity.BarcodeReportDesign;
                    // Cleared first so the rebuild replaces the list instead of appending to it.
                    this._LIST.Clear();
                    foreach (var item in this.BARCODE_LIST)
                    {
                        // Copies of one item are added consecutively; for items A, B with PrintNum
                        // 3 the list becomes A,A,A,B,B,B.
                        for (int i = 0; i < this.entity.PrintNum; i++)
                        {
                            this._LIST.Add(item.Copy());
                        }

                    }
                    this.RefreshReport(_LIST, design);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// On failure the error is shown and an empty list is returned, so the combo binding still
        /// receives a list.
        /// </summary>
        BarcodeReportDesignList DownLoadDesignList()
        {
            try
            {
                return GARTEDOR.RPC.PROXY.BarcodeReportDesignProxy.Select();
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return new BarcodeReportDesignList();
            }
        }

        /// <summary>
        /// Linear search using ordinal string equality; returns the first match, or null when
        /// nothing matches or the list is empty.
        /// </summary>
        BarcodeReportDesign GetBarcodeReportDesign(string id)
        {
            foreach (BarcodeReportDesign item in DESIGN_LIST)
            {
                if (string.Equals(id, item.ReportId)) return item;
            }
            return null;
        }


        private void btPrint_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; Show then reads OK and returns the
            // lists.
            this.DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds a new report from the given list and design on each call, renders it, and hands
        /// its printing system to the preview at 65% zoom.
        /// </summary>
        private void RefreshReport(BarcodeQueryList list, BarcodeReportDesign design)
        {
            GARTEDOR.BaseDocumentUI.Report.BarcodeReport report = new GARTEDOR.BaseDocumentUI.Report.BarcodeReport(list, design);
            report.CreateDocument();
            this.printControl.PrintingSystem = report.PrintingSystem.Document.PrintingSystem;
            this.printControl.Zoom = 0.65f;
        }

        #region Windows 窗体设计器生成的代码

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
            // Only disposes the designer container when called from Dispose() rather than a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BarcodePrintingAskingForm));
            this.lblPaperKind = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbReport = new GARTEDOR.UtilityControls.ComBoxEx();
            this.paneLeft = new DevExpress.XtraEditors.PanelControl();
            this.btCabcel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btPrint = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtPrintNum = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.printControl = new DevExpress.XtraPrinting.Control.PrintControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.bsEntity = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneLeft)).BeginInit();
            this.paneLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsEntity)).BeginInit();
            this.SuspendLayout();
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
            // lblPaperKind
            // 
            this.lblPaperKind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaperKind.Location = new System.Drawing.Point(64, 12);
            this.lblPaperKind.Name = "lblPaperKind";
            this.lblPaperKind.Size = new System.Drawing.Size(90, 24);
            this.lblPaperKind.TabIndex = 22;
            this.lblPaperKind.Text = "模板：";
            this.lblPaperKind.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReport
            // 
            this.cmbReport.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEntity, "ReportId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbReport.EnterMoveNextControl = true;
            this.cmbReport.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbReport.Location = new System.Drawing.Point(154, 14);
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbReport.Properties.Appearance.Options.UseBackColor = true;
            this.cmbReport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReport.ReadOnly = false;
            this.cmbReport.Size = new System.Drawing.Size(117, 21);
            this.cmbReport.TabIndex = 21;
            // 
            // paneLeft
            // 
            this.paneLeft.Controls.Add(this.btCabcel);
            this.paneLeft.Controls.Add(this.btPrint);
            this.paneLeft.Controls.Add(this.txtPrintNum);
            this.paneLeft.Controls.Add(this.labelEx1);
            this.paneLeft.Controls.Add(this.cmbReport);
            this.paneLeft.Controls.Add(this.lblPaperKind);
            this.paneLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneLeft.Location = new System.Drawing.Point(0, 0);
            this.paneLeft.MaximumSize = new System.Drawing.Size(0, 83);
            this.paneLeft.MinimumSize = new System.Drawing.Size(0, 83);
            this.paneLeft.Name = "paneLeft";
            this.paneLeft.Size = new System.Drawing.Size(766, 83);
            this.paneLeft.TabIndex = 23;
            // 
            // btCabcel
            // 
            this.btCabcel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btCabcel.Image = global::GARTEDOR.BaseDocumentUI.Properties.Resources.Symbol___Delete;
            this.btCabcel.Location = new System.Drawing.Point(439, 14);
            this.btCabcel.Name = "btCabcel";
            this.btCabcel.Size = new System.Drawing.Size(104, 56);
            this.btCabcel.TabIndex = 26;
            this.btCabcel.Text = "取消";
            this.btCabcel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btPrint
            // 
            this.btPrint.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btPrint.Image = global::GARTEDOR.BaseDocumentUI.Properties.Resources.Print1;
            this.btPrint.Location = new System.Drawing.Point(316, 14);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(104, 56);
            this.btPrint.TabIndex = 25;
            this.btPrint.Text = "打印";
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // txtPrintNum
            // 
            this.txtPrintNum.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsEntity, "PrintNum", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPrintNum.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrintNum.EnterMoveNextControl = true;
            this.txtPrintNum.Location = new System.Drawing.Point(154, 45);
            this.txtPrintNum.Name = "txtPrintNum";
            this.txtPrintNum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrintNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrintNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPrintNum.Properties.IsFloatValue = false;
            this.txtPrintNum.Properties.Mask.EditMask = "N00";
            this.txtPrintNum.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrintNum.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPrintNum.ReadOnly = false;
            this.txtPrintNum.Size = new System.Drawing.Size(117, 21);
            this.txtPrintNum.TabIndex = 24;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(21, 43);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(133, 24);
            this.labelEx1.TabIndex = 23;
            this.labelEx1.Text = "每标签打印次数：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.printControl);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 83);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(766, 418);
            this.panelRight.TabIndex = 25;
            // 
            // printControl
            // 
            this.printControl.BackColor = System.Drawing.Color.Empty;
            this.printControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl.ForeColor = System.Drawing.Color.Empty;
            this.printControl.IsMetric = true;
            this.printControl.Location = new System.Drawing.Point(2, 2);
            this.printControl.Name = "printControl";
            this.printControl.Size = new System.Drawing.Size(762, 414);
            this.printControl.TabIndex = 1;
            this.printControl.TooltipFont = new System.Drawing.Font("Tahoma", 9F);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 83);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(766, 5);
            this.splitterControl1.TabIndex = 26;
            this.splitterControl1.TabStop = false;
            // 
            // bsEntity
            // 
            this.bsEntity.DataSource = typeof(GARTEDOR.BaseDocumentUI.Entity);
            // 
            // BarcodePrintingAskingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 501);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.paneLeft);
            this.Name = "BarcodePrintingAskingForm";
            this.Text = "自定义条形码打印";
            ((System.ComponentModel.ISupportInitialize)(this.cmbReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paneLeft)).EndInit();
            this.paneLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrintNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsEntity)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        #endregion
    }
}
