// Stand-in for the DevExpress library: check, radio-group and picture editors.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A check box showing Properties.Caption. The value is Properties.ValueChecked or ValueUnchecked (true and
    /// false unless set). Check editors with the Radio style and the same RadioGroupIndex in one parent exclude
    /// each other.
    /// </summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox();
        private bool updating;
        private bool lastChecked;

        public CheckEdit()
        {
            checkBox.Dock = DockStyle.Fill;
            checkBox.CheckedChanged += delegate
            {
                if (!updating) EditValue = checkBox.Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            };
            Controls.Add(checkBox);
            SetInnerControl(checkBox);
            Size = new Size(75, 19);
            InitProperties();
            base.EditValue = false;
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return Properties.IsChecked(EditValue); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        /// <summary>The caption; the same as Properties.Caption.</summary>
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override void OnPropertiesChanged()
        {
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            updating = true;
            checkBox.Checked = Checked;
            updating = false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            bool isChecked = Checked;
            if (isChecked == lastChecked) return;
            lastChecked = isChecked;
            if (isChecked && Properties.CheckStyle == CheckStyles.Radio && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckEdit other = control as CheckEdit;
                    if (other != null && other != this && other.Properties.CheckStyle == CheckStyles.Radio
                        && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                    {
                        other.Checked = false;
                    }
                }
            }
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>A row of radio buttons, one per item of Properties.Items; the value is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly List<RadioButton> buttons = new List<RadioButton>();
        private bool updating;
        private int lastIndex = -1;

        public RadioGroup()
        {
            Size = new Size(100, 25);
            InitProperties();
        }

        public new RepositoryItemRadioGroup Properties
        {
            get { return (RepositoryItemRadioGroup)base.Properties; }
        }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (RepositoryItemComboBox.ValueEquals(Properties.Items[i].Value, EditValue)) return i;
                }
                return -1;
            }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemRadioGroup();
        }

        protected override void OnPropertiesChanged()
        {
            foreach (RadioButton button in buttons)
            {
                Controls.Remove(button);
                button.Dispose();
            }
            buttons.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton();
                button.Text = item.Description;
                button.AutoCheck = !Properties.ReadOnly;
                RadioGroupItem chosen = item;
                button.CheckedChanged += delegate
                {
                    if (!updating && button.Checked) EditValue = chosen.Value;
                };
                buttons.Add(button);
                Controls.Add(button);
            }
            if (buttons.Count > 0) SetInnerControl(buttons[0]);
            LayoutButtons();
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            int index = SelectedIndex;
            updating = true;
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].Checked = i == index;
            }
            updating = false;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutButtons();
        }

        /// <summary>The buttons side by side in columns of equal width.</summary>
        private void LayoutButtons()
        {
            if (buttons.Count == 0) return;
            int width = Math.Max(1, ClientSize.Width / buttons.Count);
            for (int i = 0; i < buttons.Count; i++)
            {
                buttons[i].SetBounds(i * width + 2, 0, width - 2, ClientSize.Height);
            }
        }
    }

    /// <summary>A picture box; the value is an Image, or the bytes of one.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox pictureBox = new PictureBox();

        public PictureEdit()
        {
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox.DoubleClick += delegate { Properties.RaiseDoubleClick(this); };
            Controls.Add(pictureBox);
            SetInnerControl(pictureBox);
            Size = new Size(100, 96);
            InitProperties();
        }

        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        public Image Image
        {
            get { return pictureBox.Image; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override void OnPropertiesChanged()
        {
            // Only Zoom and Stretch are mapped, so Squeeze, Clip and the one-way stretches all
            // show the image at its own size here, unlike DevExpress, where Squeeze shrinks a
            // large image to fit.
            pictureBox.SizeMode = Properties.SizeMode == PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom
                : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            object value = EditValue;
            byte[] bytes = value as byte[];
            if (bytes != null && bytes.Length > 0)
            {
                try
                {
                    value = Image.FromStream(new MemoryStream(bytes));
                }
                catch (ArgumentException)
                {
                    value = null;
                }
            }
            pictureBox.Image = value as Image;
        }
    }
}
