// Stand-in for the DevExpress library: the text editor with buttons, and the spin editor.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A text editor with the buttons of Properties.Buttons at its side. Pressing one raises ButtonClick here
    /// and on the Properties (sender: this editor). TextEditStyle decides whether text can be typed.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly List<Control> buttonControls = new List<Control>();
        private string buttonsShown;

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Presses the button as a click on it would.</summary>
        public void PerformClick(EditorButton button)
        {
            OnClickButton(button);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        internal override bool TextEditable
        {
            get { return Properties.TextEditStyle == TextEditStyles.Standard; }
        }

        protected override void OnPropertiesChanged()
        {
            LayoutButtons();
            base.OnPropertiesChanged();
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonClick(this, e);
            if (ButtonClick != null) ButtonClick(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Properties.RaiseClick(this);
        }

        /// <summary>Puts a WinForms button for each visible editor button, right (or left) of the text.</summary>
        private void LayoutButtons()
        {
            string shown = string.Empty;
            foreach (EditorButton button in Properties.Buttons)
            {
                shown += button.GetHashCode() + button.DisplayText + (button.Visible ? "v" : "h") + (button.Enabled ? "e;" : "d;");
            }
            if (shown == buttonsShown) return;
            buttonsShown = shown;
            SuspendLayout();
            foreach (Control control in buttonControls)
            {
                Controls.Remove(control);
                control.Dispose();
            }
            buttonControls.Clear();
            foreach (EditorButton button in Properties.Buttons)
            {
                if (!button.Visible) continue;
                foreach (Control control in CreateButtonControls(button))
                {
                    control.Dock = button.IsLeft ? DockStyle.Left : DockStyle.Right;
                    control.TabStop = false;
                    control.Enabled = button.Enabled;
                    buttonControls.Add(control);
                    Controls.Add(control);
                }
            }
            ResumeLayout();
        }

        /// <summary>The controls standing for an editor button: one WinForms button.</summary>
        internal virtual IEnumerable<Control> CreateButtonControls(EditorButton button)
        {
            // A button whose Width is zero or less gets a fixed 20 pixels in this stub, whereas
            // DevExpress sizes such a button to fit its caption or glyph.
            yield return CreateButton(button.DisplayText, button.Width > 0 ? button.Width : 20, button.Image,
                delegate { OnClickButton(button); });
        }

        internal Button CreateButton(string text, int width, Image image, EventHandler click)
        {
            // Each editor button here is a separate WinForms Button child control docked at the
            // editor's side and kept out of the tab order, whereas DevExpress paints its editor
            // buttons itself inside the editor's own area.
            Button control = new Button();
            control.Text = text;
            control.Image = image;
            control.Width = width;
            control.FlatStyle = FlatStyle.System;
            control.Font = new Font(FontFamily.GenericSansSerif, 7f);
            control.BackColor = SystemColors.Control;
            control.Click += click;
            return control;
        }
    }

    /// <summary>
    /// A numeric editor: the value is a decimal within MinValue..MaxValue, stepped by Increment with the spin
    /// buttons or the Up and Down keys.
    /// </summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            base.EditValue = 0m;
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public decimal Value
        {
            get { return ToDecimal(EditValue); }
            set { EditValue = value; }
        }

        /// <summary>Any number given is kept as a decimal within the limits.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value is DBNull ? (object)null : Properties.Fit(ToDecimal(value)); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        internal override object ParseText(string text)
        {
            object value = ParseNumber(text, Properties.Mask.EditMask);
            return value is decimal ? Properties.Fit((decimal)value) : value;
        }

        internal override string GetEditText(object value)
        {
            return Properties.Mask.EditMask.Length > 0 ? base.GetEditText(value) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The plain button of a spin editor is the pair of spin buttons.</summary>
        internal override IEnumerable<Control> CreateButtonControls(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Ellipsis || !string.IsNullOrEmpty(button.Caption))
            {
                return base.CreateButtonControls(button);
            }
            return new Control[]
            {
                CreateButton("-", 16, null, delegate { Spin(-1); }),
                CreateButton("+", 16, null, delegate { Spin(1); })
            };
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                Spin(e.KeyCode == Keys.Up ? 1 : -1);
                e.Handled = true;
            }
        }

        private void Spin(int direction)
        {
            if (Properties.ReadOnly || !Enabled) return;
            Value = Properties.Fit(Value + direction * Properties.Increment);
            textBox.SelectAll();
        }

        private static decimal ToDecimal(object value)
        {
            if (value == null || value is DBNull) return 0m;
            if (value is string)
            {
                decimal d;
                return decimal.TryParse((string)value, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0m;
            }
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
        }
    }
}
