/*
 * Asks the user which columns of a chosen inventory spreadsheet hold barcodes and which hold
 * quantities. ShowOption builds the form for a given column count. The private constructor seeds a
 * bound ImportMessage model with default selections and puts one numbered item per column into
 * both combos. bsMsg links the message label and the two combos to that model. OK runs
 * btnOK_Click's checks before the dialog can close, and ShowOption copies both selections out of
 * the model before the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.Stock
{
    /// <summary>
    /// 选择导入存货清单EXCEL时，指定条码列和数量列。
    /// </summary>
    internal class StockImportOption : BaseForm
    {
        /// <summary>
        /// Binding model for the dialog. Each setter raises a change notice only when the value
        /// actually differs.
        /// </summary>
        private class ImportMessage : NotifyPropertyAdapter
        {
            /// <summary>
            /// The {0} placeholder is filled with columnCount by Message, so 5 columns puts 5 into
            /// the sentence.
            /// </summary>
            private static readonly string TITLE_FMT = "从你选择的文件中找到了{0}列数据，你需要指定条码列和数量列";
            /// <summary>
            /// Both selections hold 1-based column numbers. They are written back from the Value of
            /// the chosen combo item through the EditValue bindings on cbBarcode and cbCount.
            /// </summary>
            private int selectedBarcodeColumn = 0;
            public int SelectedBarcodeColumn
            {
                get { return selectedBarcodeColumn; }
                set
                {
                    if (selectedBarcodeColumn != value)
                    {
                        selectedBarcodeColumn = value;
                        this.OnPropertyChanged("SelectedBarcodeColumn");
                    }
                }
            }
            private int selectedCountColumn = 0;
            public int SelectedCountColumn
            {
                get { return selectedCountColumn; }
                set
                {
                    if (selectedCountColumn != value)
                    {
                        selectedCountColumn = value;
                        this.OnPropertyChanged("SelectedCountColumn");
                    }
                }
            }

            private int columnCount = 0;
            public int ColumnCount
            {
                get { return columnCount; }
                set
                {
                    if (columnCount != value)
                    {
                        columnCount = value;
                        this.OnPropertyChanged("ColumnCount");
                    }
                }
            }

            /// <summary>
            /// Message raises no change notice of its own. Labels bound to it pick it up when bsMsg
            /// gets its data source, which happens after ColumnCount is set.
            /// </summary>
            public string Message
            {
                get { return string.Format(TITLE_FMT, columnCount); }
            }
        }

        private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption1;
        private GARTEDOR.UtilityControls.LabelEx lblMsg;
        /// <summary>
        /// This is the shared binding source: lblMsg reads Message from it, and the two combos read
        /// and write the selected columns through it.
        /// </summary>
        private System.Windows.Forms.BindingSource bsMsg;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ComBoxEx cbBarcode;
        private GARTEDOR.UtilityControls.ComBoxEx cbCount;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        /// <summary>
        /// The container owns bsMsg, so disposing components releases the binding source along with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.applicationCaption1 = new GARTEDOR.UtilityControls.ApplicationCaption();
            this.lblMsg = new GARTEDOR.UtilityControls.LabelEx();
            this.bsMsg = new System.Windows.Forms.BindingSource(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.cbBarcode = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cbCount = new GARTEDOR.UtilityControls.ComBoxEx();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // applicationCaption1
            // 
            this.applicationCaption1.Caption = "指定条码列和数量列";
            this.applicationCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption1.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption1.Name = "applicationCaption1";
            this.applicationCaption1.Size = new System.Drawing.Size(446, 60);
            this.applicationCaption1.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMsg, "Message", true));
            this.lblMsg.Location = new System.Drawing.Point(12, 63);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(422, 49);
            this.lblMsg.TabIndex = 1;
            this.lblMsg.Text = "<Msg>";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bsMsg
            // 
            this.bsMsg.DataSource = typeof(StockImportOption.ImportMessage);
            // 
            // labelEx1
            // 
            this.labelEx1.AutoSize = true;
            this.labelEx1.Location = new System.Drawing.Point(12, 127);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(55, 13);
            this.labelEx1.TabIndex = 2;
            this.labelEx1.Text = "条码列：";
            // 
            // labelEx2
            // 
            this.labelEx2.AutoSize = true;
            this.labelEx2.Location = new System.Drawing.Point(12, 157);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(55, 13);
            this.labelEx2.TabIndex = 4;
            this.labelEx2.Text = "数量列：";
            // 
            // cbBarcode
            // 
            this.cbBarcode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMsg, "SelectedBarcodeColumn", true));
            this.cbBarcode.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbBarcode.Location = new System.Drawing.Point(74, 124);
            this.cbBarcode.Name = "cbBarcode";
            this.cbBarcode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbBarcode.Properties.Appearance.Options.UseBackColor = true;
            this.cbBarcode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBarcode.ReadOnly = false;
            this.cbBarcode.Size = new System.Drawing.Size(100, 20);
            this.cbBarcode.TabIndex = 3;
            // 
            // cbCount
            // 
            this.cbCount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMsg, "SelectedCountColumn", true));
            this.cbCount.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbCount.Location = new System.Drawing.Point(74, 154);
            this.cbCount.Name = "cbCount";
            this.cbCount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbCount.Properties.Appearance.Options.UseBackColor = true;
            this.cbCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCount.ReadOnly = false;
            this.cbCount.Size = new System.Drawing.Size(100, 20);
            this.cbCount.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(278, 249);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 31);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(359, 249);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 31);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // StockImportOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(446, 292);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbCount);
            this.Controls.Add(this.cbBarcode);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.applicationCaption1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockCheckImportOption";
            this.Text = "请指定导入的数据含义";
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// There is one model per dialog instance. btnOK_Click reads it for validation, and
        /// ShowOption reads it for the returned results.
        /// </summary>
        private ImportMessage importMessage = new ImportMessage();
        /// <summary>
        /// The constructor is private, so the dialog is built only through ShowOption, which also
        /// handles its disposal.
        /// </summary>
        private StockImportOption(int columnCount)
        {
            InitializeComponent();

            importMessage.ColumnCount = columnCount;
            // The defaults pick the last two columns. With 5 columns, barcode is 4 and quantity is
            // 5. With 1 column, barcode is 0, which matches no item.
            importMessage.SelectedBarcodeColumn = columnCount - 1;
            importMessage.SelectedCountColumn = columnCount;

            // This is assigned only after the values are filled, so the combos show them on first
            // display. It replaces the design-time type source.
            this.bsMsg.DataSource = importMessage;

            // The loop is inclusive from 1 to columnCount. A count of zero or less adds no items
            // and leaves both lists empty.
            for (int i = 1; i <= columnCount; i++)
            {
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Description = string.Format("第 {0} 列", i);
                // Item values are 1-based column numbers, matching the descriptions shown to the
                // user.
                item.Value = i;
                this.cbBarcode.Properties.Items.Add(item);
                // The same item instance is added to both combos.
                this.cbCount.Properties.Items.Add(item);
            }

            // The designer gives OK no DialogResult, so the dialog closes through this button only
            // when btnOK_Click passes its checks.
            this.btnOK.Click += new EventHandler(btnOK_Click);

        }

        /// <summary>
        /// The checks run in order and stop at the first failure, and the dialog stays open on any
        /// failure. For example, barcode 3 with count 3 skips the first two checks and shows the
        /// same-column error.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Pushes any pending editor value into importMessage before the checks read it.
            bsMsg.EndEdit();
            // Zero columns means both lists are empty, so there is nothing to choose.
            if (importMessage.ColumnCount == 0)
            {
                CommonTools.ShowMsg("没有读取到数据。");
            }
            else if (importMessage.SelectedBarcodeColumn < 1)
            {
                CommonTools.ShowError("请指定条码列。");
            }
            else if (importMessage.SelectedBarcodeColumn == importMessage.SelectedCountColumn)
            {
                CommonTools.ShowError("条码列和数量列不可能是同一列。");
            }
            else
            {
                // Setting DialogResult closes a modal dialog. A modeless one has to be closed
                // explicitly.
                if (this.Modal)
                {
                    // ShowOption opens the form with ShowDialog, so this branch is the one that
                    // returns OK to it.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Returns true only when the user confirms with OK. The outputs are then 1-based column
        /// numbers.
        /// </summary>
        public static bool ShowOption(IWin32Window owner, int columnCount,
            out int selectedBarcodeColumn, out int selectedCountColumn)
        {
            // The using block disposes the form on exit. That is why both selections are copied
            // out inside the block.
            using (StockImportOption option = new StockImportOption(columnCount))
            {
                // The Cancel button, Esc through CancelButton, or closing the window all give a
                // result other than OK and fall through to the zero outputs.
                if (option.ShowDialog(owner) == DialogResult.OK)
                {
                    selectedBarcodeColumn = option.importMessage.SelectedBarcodeColumn;
                    selectedCountColumn = option.importMessage.SelectedCountColumn;
                    return true;
                }
            }
            // After cancel both outputs are 0, which no item ever holds because item values start
            // at 1.
            selectedBarcodeColumn = selectedCountColumn = 0;
            // Callers should branch on this return value and not on the out values alone.
            return false;
        }
    }
}
