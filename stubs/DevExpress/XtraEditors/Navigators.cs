// Stand-in for the DevExpress library: record navigators.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Center, End, Begin }

    /// <summary>A navigator bar; TextStringFormat ("{0} of {1}") shows the current record and the count.</summary>
    public class ControlNavigator : Control
    {
        /// <summary>
        /// This base draws no buttons and steers no control of its own, unlike the DevExpress
        /// ControlNavigator, which shows buttons moving through the control it is linked to.
        /// </summary>
        public ControlNavigator()
        {
            // DevExpress uses "Record {0} of {1}" as the default format, not this shorter one.
            TextStringFormat = "{0} / {1}";
        }

        public string TextStringFormat { get; set; }
        public BorderStyles ButtonStyle { get; set; }
    }

    public class NavigatorButton
    {
        private readonly Button button = new Button();

        internal NavigatorButton(string text)
        {
            button.Text = text;
            button.Width = 24;
            button.Dock = DockStyle.Left;
            button.TabStop = false;
            button.FlatStyle = FlatStyle.System;
        }

        internal Button Control { get { return button; } }

        public bool Visible
        {
            get { return button.Visible; }
            set { button.Visible = value; }
        }

        public bool Enabled
        {
            get { return button.Enabled; }
            set { button.Enabled = value; }
        }
    }

    /// <summary>The buttons of a data navigator.</summary>
    public class NavigatorButtons
    {
        internal NavigatorButtons()
        {
            First = new NavigatorButton("|<");
            PrevPage = new NavigatorButton("<<");
            Prev = new NavigatorButton("<");
            Next = new NavigatorButton(">");
            NextPage = new NavigatorButton(">>");
            Last = new NavigatorButton(">|");
            Append = new NavigatorButton("+");
            Remove = new NavigatorButton("-");
            EndEdit = new NavigatorButton("√");
            CancelEdit = new NavigatorButton("x");
        }

        public NavigatorButton First { get; private set; }
        public NavigatorButton PrevPage { get; private set; }
        public NavigatorButton Prev { get; private set; }
        public NavigatorButton Next { get; private set; }
        public NavigatorButton NextPage { get; private set; }
        public NavigatorButton Last { get; private set; }
        public NavigatorButton Append { get; private set; }
        public NavigatorButton Remove { get; private set; }
        public NavigatorButton EndEdit { get; private set; }
        public NavigatorButton CancelEdit { get; private set; }

        internal NavigatorButton[] All
        {
            get { return new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, EndEdit, CancelEdit }; }
        }
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button)
        {
            Button = button;
        }

        public NavigatorButton Button { get; private set; }
    }

    /// <summary>
    /// Buttons moving through the records of DataSource (a BindingSource or other list), adding, removing,
    /// ending and cancelling edits, with the position shown as text.
    /// </summary>
    public class DataNavigator : ControlNavigator
    {
        private const int PageSize = 10;
        private readonly NavigatorButtons buttons = new NavigatorButtons();
        private readonly Label positionLabel = new Label();
        private object dataSource;
        private CurrencyManager manager;

        public DataNavigator()
        {
            positionLabel.Dock = DockStyle.Left;
            positionLabel.AutoSize = true;
            positionLabel.TextAlign = ContentAlignment.MiddleCenter;
            // docking goes from the back of the list, so the last button added sits leftmost
            NavigatorButton[] all = buttons.All;
            for (int i = all.Length - 1; i >= 0; i--)
            {
                NavigatorButton button = all[i];
                button.Control.Click += delegate { Press(button); };
                Controls.Add(button.Control);
                if (button == buttons.Next) Controls.Add(positionLabel);
            }
            Size = new Size(240, 24);
        }

        public event NavigatorButtonClickEventHandler ButtonClick;

        public event EventHandler PositionChanged;

        public NavigatorButtons Buttons { get { return buttons; } }

        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// TextLocation is only stored: the position text always shows beside the Next button,
        /// whereas DevExpress places it by this value and hides it for None.
        /// </summary>
        public NavigatorButtonsTextLocation TextLocation { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            Bind();
        }

        private void Bind()
        {
            if (manager != null)
            {
                manager.PositionChanged -= ManagerPositionChanged;
                manager.ItemChanged -= ManagerChanged;
                manager.ListChanged -= ManagerChanged;
            }
            manager = dataSource != null && BindingContext != null ? BindingContext[dataSource] as CurrencyManager : null;
            if (manager != null)
            {
                manager.PositionChanged += ManagerPositionChanged;
                manager.ItemChanged += ManagerChanged;
                manager.ListChanged += ManagerChanged;
            }
            ShowPosition();
        }

        private void ManagerChanged(object sender, EventArgs e)
        {
            ShowPosition();
        }

        private void ManagerPositionChanged(object sender, EventArgs e)
        {
            ShowPosition();
            if (PositionChanged != null) PositionChanged(this, EventArgs.Empty);
        }

        private void ShowPosition()
        {
            int count = manager == null ? 0 : manager.Count;
            int position = manager == null || count == 0 ? 0 : manager.Position + 1;
            positionLabel.Text = string.Format(TextStringFormat, position, count);
        }

        private void Press(NavigatorButton button)
        {
            NavigatorButtonClickEventArgs e = new NavigatorButtonClickEventArgs(button);
            // DevExpress event arguments carry Handled, which cancels the button's own action when
            // set; these have none, so the action below always runs after the handlers.
            if (ButtonClick != null) ButtonClick(this, e);
            if (manager == null) return;
            if (button == buttons.First) manager.Position = 0;
            else if (button == buttons.PrevPage) manager.Position = Math.Max(0, manager.Position - PageSize);
            else if (button == buttons.Prev) manager.Position--;
            else if (button == buttons.Next) manager.Position++;
            else if (button == buttons.NextPage) manager.Position = Math.Min(manager.Count - 1, manager.Position + PageSize);
            else if (button == buttons.Last) manager.Position = manager.Count - 1;
            else if (button == buttons.Append) manager.AddNew();
            else if (button == buttons.Remove && manager.Count > 0) manager.RemoveAt(manager.Position);
            else if (button == buttons.EndEdit) manager.EndCurrentEdit();
            else if (button == buttons.CancelEdit) manager.CancelCurrentEdit();
        }
    }
}
