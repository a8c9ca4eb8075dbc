/*
 * Lets a draggable rule block edit a sequence number's length, from 2 to 8, and its one-character
 * pad. Both editors call UpdateLabel, which previews the padded number on the title. Value writes
 * both settings as "length,char" and parses that form back. ValidateInput requires both settings
 * before the rule counts as complete.
 */
using System;

namespace GARTEDOR.BaseDocumentUI.SequenceRule
{
    /// <summary>
    /// 流水号控件
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class SequenctCtl : RuleCtl
    {
        #region - 组件设计 -

        /// <summary>
        /// Serves as both the title and the drag handle, and UpdateLabel replaces its text with the
        /// preview.
        /// </summary>
        private GARTEDOR.UtilityControls.LabelEx lblTitle;
        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.ComBoxEx cmbLength;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private DevExpress.XtraEditors.TextEdit txtChar;

        // 拖拽控件辅助
        private CtlDragHelper helper = new CtlDragHelper();
        /// <summary>
        /// Fills the length list with 2 through 8 and binds lblTitle as the drag handle, which the
        /// SizeAll cursor on lblTitle also indicates.
        /// </summary>
        public SequenctCtl()
        {
            InitializeComponent();
            for (int a = 2; a <= 8; a++)
            {
                var item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                item.Description = a.ToString();
                // Value stays a boxed int. UpdateLabel casts it to int and the Value setter
                // matches it with object.Equals, so storing another type would break both.
                item.Value = a;
                cmbLength.Properties.Items.Add(item);
            }
            // Binding has to follow InitializeComponent, because lblTitle is null until the
            // designer code creates it.
            helper.Bind(this, lblTitle);
        }

        /// <summary>
        /// Both a selected length and a padding char are required. Whichever is missing first gets
        /// focus.
        /// </summary>
        public override bool ValidateInput(out string err)
        {
            // Nothing is selected after construction, so this stays null until the user picks a
            // length or Value sets one.
            var item = cmbLength.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            if (item == null)
            {
                err = "请指定流水号长度";
                cmbLength.Focus();
                return false;
            }

            // Trimming makes a pad character that is a single space count as missing.
            string defValue = txtChar.Text.Trim();
            if (defValue.Length == 0)
            {
                err = "请输入补零字符";
                txtChar.Focus();
                return false;
            }

            err = null;
            return true;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbLength = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtChar = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChar.Properties)).BeginInit();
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
            this.lblTitle.Size = new System.Drawing.Size(65, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "流水号";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(4, 27);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(103, 21);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "长度：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLength
            // 
            this.cmbLength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLength.Location = new System.Drawing.Point(4, 51);
            this.cmbLength.Name = "cmbLength";
            this.cmbLength.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLength.Properties.Appearance.Options.UseBackColor = true;
            this.cmbLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLength.ReadOnly = false;
            this.cmbLength.Size = new System.Drawing.Size(65, 21);
            this.cmbLength.TabIndex = 4;
            this.cmbLength.SelectedIndexChanged += new System.EventHandler(this.cmbLength_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(4, 81);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(103, 21);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "补零字符：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtChar
            // 
            this.txtChar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChar.EditValue = "0";
            this.txtChar.Location = new System.Drawing.Point(4, 105);
            this.txtChar.Name = "txtChar";
            this.txtChar.Properties.MaxLength = 1;
            this.txtChar.Size = new System.Drawing.Size(64, 21);
            this.txtChar.TabIndex = 5;
            this.txtChar.EditValueChanged += new System.EventHandler(this.txtChar_EditValueChanged);
            // 
            // SequenctCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.txtChar);
            this.Controls.Add(this.cmbLength);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.lblTitle);
            this.Name = "SequenctCtl";
            this.Size = new System.Drawing.Size(75, 133);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChar.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Both handlers are wired in InitializeComponent, so the title follows either editor.
        /// </summary>
        private void cmbLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        private void txtChar_EditValueChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        private void UpdateLabel()
        {
            // The first branch also covers the state right after construction, before any length
            // is chosen.
            var item = cmbLength.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            if (item == null)
            {
                lblTitle.Text = "流水号";
                return;
            }
            int length = (int)item.Value;

            // MaxLength limits typing to one character, and only defValue[0] is used as the pad.
            string defValue = txtChar.Text.Trim();
            if (defValue.Length > 0)
            {
                // Previews the padded number on the title. For example, length 5 with char "0"
                // gives "0000X". Length is at least 2, so the pad width is at least 1.
                defValue = defValue.PadLeft(length - 1, defValue[0]) + 'X';
            }
            // With no padding char the title is left empty rather than reset to the default text.
            lblTitle.Text = defValue;
        }

        /// <summary>
        /// The length part is the combo's displayed text, which for each item is its number written
        /// out.
        /// </summary>
        public override string Value
        {
            get
            {
                // Stored as "length,char", for example "5,0". The Value setter reads this form
                // back.
                return string.Format("{0},{1}", cmbLength.Text, txtChar.Text.Trim());
            }
            set
            {
                // Expects the "length,char" form. A non-numeric length makes int.Parse throw, and
                // a missing comma makes values[1] throw. A length outside 2..8 leaves the
                // selection unchanged.
                string[] values = value.Split(',');
                int length = int.Parse(values[0].Trim());
                // For example "5,0" gives length 5, which matches index 3, because the items start
                // at 2.
                for (int a = 0; a < cmbLength.Properties.Items.Count; a++)
                {
                    var item = cmbLength.Properties.Items[a];
                    if (object.Equals(length, item.Value))
                    {
                        cmbLength.SelectedIndex = a;
                        break;
                    }
                }
                // Only the part after the first comma is used, so "5, 0" gives "0" and "5,0,x"
                // ignores "x".
                txtChar.Text = values[1].Trim();
            }
        }
    }
}
