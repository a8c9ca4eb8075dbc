/*
 * Edits the serial-number part of a code rule: the user picks a length from 2 to 8 and a pad
 * character, and the title label shows a preview of the pattern. Changes in either editor go
 * through UpdateLabel to refresh that preview. ValidateInput reports the first empty field. Value
 * saves the pair as text and restores it. The title label also acts as the handle for dragging the
 * part, through the helper bound in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.BaseDocumentUI.GoodsCodeSequenceRule
{
    /// <summary>
    /// 自动流水号控件
    /// </summary>
    [ToolboxItem(false)]
    public class SequenctCtl : RuleCtl
    {
        private LabelEx lblTitle;
        private LabelEx labelEx1;
        private ComBoxEx cmbLength;
        private LabelEx labelEx2;
        private TextEdit txtChar;
        /// <summary>
        /// Bound to lblTitle in the constructor, which makes the title strip the grip for dragging
        /// this whole control on the canvas.
        /// </summary>
        private CtlDragHelper helper = new CtlDragHelper();
        private IContainer components = null;

        public SequenctCtl()
        {
            // Must run first, because cmbLength and lblTitle are created here and the loop and
            // Bind below use them.
            InitializeComponent();

            // 初始化流水号长度
            for (int i = 2; i <= 8; i++)
            {
                // One item per length from 2 to 8, showing the number as text and holding it as an
                // int value.
                ImageComboBoxItem item = new ImageComboBoxItem();
                item.Description = i.ToString();
                item.Value = i;

                cmbLength.Properties.Items.Add(item);
            }

            // 绑定拖拽辅助器
            helper.Bind(this, lblTitle);
        }

        private void cmbLength_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        private void txtChar_EditValueChanged(object sender, EventArgs e)
        {
            UpdateLabel();
        }

        /// <summary>
        /// 更新 流水号预览
        /// </summary>
        private void UpdateLabel()
        {
            ImageComboBoxItem item = cmbLength.SelectedItem as ImageComboBoxItem;
            if (item == null)
            {
                // With no length chosen, the title goes back to the default caption set in
                // InitializeComponent.
                lblTitle.Text = "流水号";
                return;
            }

            // The constructor stored each item's Value as a boxed int, so this cast unboxes it
            // directly.
            int nLength = (int)item.Value;
            string fill = txtChar.Text.Trim();
            if (fill.Length > 0)
            {
                // The pad field holds at most one character, so this repeats it to length minus
                // one and ends with X: length 5 with pad "0" previews "0000X". An empty pad leaves
                // the title blank.
                fill = fill.PadLeft(nLength - 1, fill[0]) + 'X';
            }
            lblTitle.Text = fill;
        }

        /// <summary>
        /// Checks the length before the pad and focuses the first field that is missing.
        /// </summary>
        public override bool ValidateInput(out string err)
        {
            ImageComboBoxItem item = cmbLength.SelectedItem as ImageComboBoxItem;
            if (item == null)
            {
                err = "请指定流水号长度";
                cmbLength.Focus();
                return false;
            }

            string fill = txtChar.Text.Trim();
            if (fill.Length == 0)
            {
                err = "请输入补零字符";
                txtChar.Focus();
                return false;
            }

            err = null;
            return true;
        }

        public override string Value
        {
            get
            {
                // Saved as "length,pad", for example "5,0". The setter reads the same shape back.
                return string.Format("{0},{1}", this.cmbLength.Text, this.txtChar.Text.Trim());

            }
            set
            {
                // For "5,0" this gives ["5", "0"]; the first entry is the length and the second is
                // the pad character.
                string[] args = value.Split(',');
                // Needs a comma and an integer before it. A length not in 2 to 8 leaves the
                // current selection unchanged.
                int length = int.Parse(args[0].Trim());

                for (int i = 0; i < cmbLength.Properties.Items.Count; i++)
                {
                    ImageComboBoxItem item = cmbLength.Properties.Items[i];
                    // Item values were stored as boxed ints, so comparing with an int matches by
                    // value.
                    if (object.Equals(length, item.Value))
                    {
                        // When the index changes, this raises SelectedIndexChanged, so the preview
                        // refreshes with the old pad text before the assignment below replaces it.
                        cmbLength.SelectedIndex = i;
                        break;
                    }
                }

                this.txtChar.Text = args[1].Trim();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new LabelEx();
            this.labelEx1 = new LabelEx();
            this.cmbLength = new ComBoxEx();
            this.labelEx2 = new LabelEx();
            this.txtChar = new TextEdit();
            ((ISupportInitialize)(this.cmbLength.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtChar.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.lblTitle.BackColor = SystemColors.ActiveCaption;
            this.lblTitle.Cursor = Cursors.SizeAll;
            this.lblTitle.ForeColor = SystemColors.ActiveCaptionText;
            this.lblTitle.Location = new Point(4, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(80, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "流水号";
            this.lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new Point(4, 27);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(103, 21);
            this.labelEx1.TabIndex = 3;
            this.labelEx1.Text = "长度：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbLength
            // 
            this.cmbLength.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.cmbLength.FoucusColor = SystemColors.Info;
            this.cmbLength.Location = new Point(4, 51);
            this.cmbLength.Name = "cmbLength";
            this.cmbLength.Properties.Appearance.BackColor = Color.White;
            this.cmbLength.Properties.Appearance.Options.UseBackColor = true;
            this.cmbLength.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbLength.ReadOnly = false;
            this.cmbLength.Size = new Size(80, 21);
            this.cmbLength.TabIndex = 4;
            this.cmbLength.SelectedIndexChanged += new EventHandler(this.cmbLength_SelectedIndexChanged);
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new Point(4, 81);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(103, 21);
            this.labelEx2.TabIndex = 3;
            this.labelEx2.Text = "补零字符：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtChar
            // 
            this.txtChar.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtChar.EditValue = "0";
            this.txtChar.Location = new Point(4, 105);
            this.txtChar.Name = "txtChar";
            this.txtChar.Properties.MaxLength = 1;
            this.txtChar.Size = new Size(79, 21);
            this.txtChar.TabIndex = 5;
            this.txtChar.EditValueChanged += new EventHandler(this.txtChar_EditValueChanged);
            // 
            // SequenctCtl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.txtChar);
            this.Controls.Add(this.cmbLength);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.lblTitle);
            this.Name = "SequenctCtl";
            this.Size = new Size(90, 133);
            ((ISupportInitialize)(this.cmbLength.Properties)).EndInit();
            ((ISupportInitialize)(this.txtChar.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
