/*
 * Edits the date part of a sequence rule. The user picks or types a date pattern in the combo box,
 * and the title label previews today's date in that pattern. ValidateInput rejects a blank
 * pattern, and Value carries the pattern in and out. The radio check box only enables or disables
 * the combo.
 */
using System;

namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    /// <summary>
    /// 年月日控件
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class DateTimeCtl : RuleCtl
    {
        private GARTEDOR.UtilityControls.LabelEx lblTitle;
        private GARTEDOR.UtilityControls.CheckEditEx chk0;
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFormat;
        // 拖拽控件辅助
        private CtlDragHelper helper = new CtlDragHelper();
        public DateTimeCtl()
        {
            InitializeComponent();
            helper.Bind(this, lblTitle);
        }
        // 选择格式
        private void chk0_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheck();
        }

        private void UpdateCheck()
        {
            cmbFormat.Enabled = chk0.Checked;
        }

        private void cmbFormat_EditValueChanged(object sender, EventArgs e)
        {
            string dtfmt = cmbFormat.EditValue as string;
            dtfmt = (dtfmt ?? string.Empty).Trim();

            if (string.IsNullOrEmpty(dtfmt))
            {
                lblTitle.Text = "年月日";
                return;
            }
            string result = dtfmt;

            var now = GARTEDOR.CommonData.Global.Now;
            string y4 = now.Year.ToString();
            string y2 = y4.Substring(2);
            // Two-digit year without its leading zero, e.g. year 2005 gives "05" and then "5",
            // while 2024 stays "24".
            string y2p = y2[0] == '0' ? y2.Substring(1) : y2;
            string M = now.Month.ToString();
            string d = now.Day.ToString();
            // Longer tokens are replaced first so a shorter one cannot split them. If "y" went
            // first, "yyyy" would become four copies of the short year.
            result = result.Replace("yyyy", y4);
            result = result.Replace("yy", y2);
            result = result.Replace("y", y2p);
            // MM and dd pad a single digit with a zero, e.g. month 3 becomes "03", while M and d
            // leave it as "3".
            result = result.Replace("MM", M.Length == 1 ? '0' + M : M);
            result = result.Replace("M", M);
            result = result.Replace("dd", d.Length == 1 ? '0' + d : d);
            result = result.Replace("d", d);
            lblTitle.Text = result;
        }

        public override bool ValidateInput(out string err)
        {
            string dtfmt = cmbFormat.EditValue as string;
            dtfmt = (dtfmt ?? string.Empty).Trim();

            if (string.IsNullOrEmpty(dtfmt))
            {
                err = "请选择或输入年月日的格式";
                // Moves focus to the combo so the user can enter the missing pattern.
                cmbFormat.Focus();
                return false;
            }
            err = null;
            return true;
        }
        public override string Value
        {
            get
            {
                // Reads the editor text rather than the selected item, so a typed custom pattern
                // is returned too.
                return cmbFormat.Text.Trim();
            }
            set
            {
                for (int a = 0; a < cmbFormat.Properties.Items.Count; a++)
                {
                    string o = cmbFormat.Properties.Items[a] as string;
                    // Exact, case-sensitive match against the listed patterns.
                    if (value.Equals(o))
                    {
                        cmbFormat.SelectedIndex = a;
                        return;
                    }
                }

                // A pattern not in the list is added at the top and selected, so the list grows
                // only when the value is new.
                cmbFormat.Properties.Items.Insert(0, value);
                cmbFormat.SelectedIndex = 0;
            }
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new GARTEDOR.UtilityControls.LabelEx();
            this.chk0 = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.cmbFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chk0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblTitle.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTitle.Location = new System.Drawing.Point(4, 4);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(109, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "年月日";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk0
            // 
            this.chk0.EditValue = true;
            this.chk0.FoucusColor = System.Drawing.SystemColors.Info;
            this.chk0.Location = new System.Drawing.Point(3, 28);
            this.chk0.Name = "chk0";
            this.chk0.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chk0.Properties.Appearance.Options.UseBackColor = true;
            this.chk0.Properties.Caption = "格式：";
            this.chk0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chk0.Properties.RadioGroupIndex = 1;
            this.chk0.ReadOnly = false;
            this.chk0.Size = new System.Drawing.Size(65, 19);
            this.chk0.TabIndex = 3;
            this.chk0.CheckedChanged += new System.EventHandler(this.chk0_CheckedChanged);
            // 
            // cmbFormat
            // 
            this.cmbFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFormat.Location = new System.Drawing.Point(5, 53);
            this.cmbFormat.Name = "cmbFormat";
            this.cmbFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFormat.Properties.Items.AddRange(new object[] {
            "yyyyMMdd",
            "yyMMdd",
            "yyyyMM",
            "yyMM",
            "yyyy",
            "yy",
            "yyyy-MM-dd",
            "yyyy/MM/dd"});
            this.cmbFormat.Size = new System.Drawing.Size(108, 21);
            this.cmbFormat.TabIndex = 4;
            this.cmbFormat.EditValueChanged += new System.EventHandler(this.cmbFormat_EditValueChanged);
            // 
            // DateTimeCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.cmbFormat);
            this.Controls.Add(this.chk0);
            this.Controls.Add(this.lblTitle);
            this.Name = "DateTimeCtl";
            this.Size = new System.Drawing.Size(120, 81);
            ((System.ComponentModel.ISupportInitialize)(this.chk0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFormat.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
