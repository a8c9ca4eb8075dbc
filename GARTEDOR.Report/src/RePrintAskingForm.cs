/*
 * Shows a borderless prompt asking how an invoice reprint should proceed, and reports the choice
 * through the form's DialogResult. The constructor builds the controls and then registers the
 * handlers. On Load, the invoice number is written into the labels. Each of the three buttons then
 * sets or closes the dialog, so the caller reads the answer once ShowDialog returns.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.Printing;
using System.Drawing.Drawing2D;

using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;

namespace GARTEDOR.Report
{
    /// <summary>
    /// Borderless reprint prompt. The answer comes back as the DialogResult: OK means a new invoice
    /// number (the old invoice is voided), No keeps the old number, and Cancel cancels.
    /// </summary>
    public class RePrintAskingForm : GARTEDOR.BaseUI.BaseForm
    {
        /// <summary>
        /// Defaults to Cancle, which is also the enum's zero value.
        /// </summary>
        public ReprintType Type = ReprintType.Cancle;

        private GARTEDOR.UtilityControls.LabelEx lblTiltle;
        private UtilityControls.LabelEx lblOldInvNo;
        private UtilityControls.LabelEx labelEx1;
        private UtilityControls.ButtonEx btSubmit;
        private UtilityControls.ButtonEx btPrint;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private UtilityControls.ButtonEx btCancle;
        /// <summary>
        /// Is written into both labels on Load, so it must be set before the form is shown.
        /// </summary>
        private string invNo = "";


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because RegEvent subscribes to the buttons it
        /// creates.
        /// </summary>
        public RePrintAskingForm(StoIo stoio) : base()
        {
            InitializeComponent();
            this.RegEvent();
        }

        private void RegEvent()
        {
            // Removing each handler before adding it keeps exactly one subscription, even if this
            // runs more than once.
            this.Load -= new EventHandler(this.RePrintAskingForm_Load);
            this.Load += new EventHandler(this.RePrintAskingForm_Load);
            this.btSubmit.Click -= new EventHandler(this.btSubmit_Click);
            this.btSubmit.Click += new EventHandler(this.btSubmit_Click);
            this.btPrint.Click -= new EventHandler(this.btPrint_Click);
            this.btPrint.Click += new EventHandler(this.btPrint_Click);
            this.btCancle.Click -= new EventHandler(this.btCancle_Click);
            this.btCancle.Click += new EventHandler(this.btCancle_Click);
        }
        /// <summary>
        /// On a modal form, setting DialogResult closes it, and ShowDialog returns Cancel.
        /// </summary>
        private void btCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Makes ShowDialog return No, which the caller must tell apart from both OK and Cancel.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
        private void btSubmit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes only a modal form. When shown modeless, the form must be
            // closed explicitly.
            if (this.Modal)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.Close();
            }
        }


        /// <summary>
        /// Runs once, when the form first loads, so changing invNo afterwards does not update the
        /// labels.
        /// </summary>
        private void RePrintAskingForm_Load(object sender, EventArgs e)
        {
            // Puts the number into the blue label beside the static caption labelEx1.
            lblOldInvNo.Text = invNo;
            string strLblTiltle = lblTiltle.Text;
            // Reads the designer text as a format string whose {0} and {1} both take the same
            // number. Any other brace in that text makes string.Format throw. Once formatted, the
            // text holds no placeholders, so formatting it again leaves it unchanged.
            strLblTiltle = string.Format(strLblTiltle, invNo, invNo);
            this.lblTiltle.Text = strLblTiltle;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is never assigned in InitializeComponent, so it stays null
            // unless set elsewhere, and this check skips disposing it.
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
            this.lblTiltle = new GARTEDOR.UtilityControls.LabelEx();
            this.lblOldInvNo = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btSubmit = new UtilityControls.ButtonEx();
            this.btPrint = new UtilityControls.ButtonEx();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btCancle = new UtilityControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTiltle
            // 
            this.lblTiltle.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTiltle.Location = new System.Drawing.Point(5, 35);
            this.lblTiltle.Name = "lblTiltle";
            this.lblTiltle.Size = new System.Drawing.Size(339, 56);
            this.lblTiltle.TabIndex = 2;
            this.lblTiltle.Text = "新发票号：将作废'{0}'编号的发票;\r\n原发票号：不作废'{1}'编号的发票。";
            // 
            // lblOldInvNo
            // 
            this.lblOldInvNo.AutoSize = true;
            this.lblOldInvNo.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblOldInvNo.ForeColor = System.Drawing.Color.Blue;
            this.lblOldInvNo.Location = new System.Drawing.Point(106, 96);
            this.lblOldInvNo.Name = "lblOldInvNo";
            this.lblOldInvNo.Size = new System.Drawing.Size(77, 19);
            this.lblOldInvNo.TabIndex = 6;
            this.lblOldInvNo.Text = "OldInvNo";
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelEx1.Location = new System.Drawing.Point(5, 96);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(105, 19);
            this.labelEx1.TabIndex = 7;
            this.labelEx1.Text = "原发票编号：";
            // 
            // btSubmit
            // 
            this.btSubmit.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btSubmit.Appearance.Options.UseFont = true;
            this.btSubmit.ButtonAction = UtilityControls.ButtonEx.ButtonActionType.Submit;
            this.btSubmit.Location = new System.Drawing.Point(5, 133);
            this.btSubmit.Name = "btSubmit";
            this.btSubmit.Size = new System.Drawing.Size(105, 39);
            this.btSubmit.TabIndex = 8;
            this.btSubmit.Text = "新发票号";
            // 
            // btPrint
            // 
            this.btPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btPrint.Appearance.Options.UseFont = true;
            this.btPrint.ButtonAction = UtilityControls.ButtonEx.ButtonActionType.Submit;
            this.btPrint.Location = new System.Drawing.Point(116, 133);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(110, 39);
            this.btPrint.TabIndex = 9;
            this.btPrint.Text = "原发票号";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 12F);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.btCancle);
            this.groupControl1.Controls.Add(this.lblTiltle);
            this.groupControl1.Controls.Add(this.btPrint);
            this.groupControl1.Controls.Add(this.lblOldInvNo);
            this.groupControl1.Controls.Add(this.btSubmit);
            this.groupControl1.Controls.Add(this.labelEx1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(351, 184);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "提示";
            // 
            // btCancle
            // 
            this.btCancle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btCancle.Appearance.Options.UseFont = true;
            this.btCancle.ButtonAction = UtilityControls.ButtonEx.ButtonActionType.Submit;
            this.btCancle.Location = new System.Drawing.Point(233, 133);
            this.btCancle.Name = "btCancle";
            this.btCancle.Size = new System.Drawing.Size(110, 39);
            this.btCancle.TabIndex = 10;
            this.btCancle.Text = "取消打印";
            // 
            // RePrintAskingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 184);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RePrintAskingForm";
            this.Text = "提示";
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
    /// <summary>
    /// Has one member for each of the prompt's three outcomes, matching the form's Type field.
    /// </summary>
    public enum ReprintType
    {
        Cancle,
        OldInvNo,
        NewInvNo,
    }
}
