// Stand-in for the DevExpress library: the base of all editors, a WinForms control around an inner control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }

    /// <summary>
    /// An editor: a value (EditValue) shown and edited by an inner WinForms control, with its settings in
    /// Properties. Keys, clicks and focus of the inner control are passed on as this control's own events.
    /// </summary>
    public abstract class BaseEdit : Control
    {
        private RepositoryItem properties;
        private object editValue;
        private Control inner;
        private readonly ControlToolTip toolTip = new ControlToolTip();

        protected BaseEdit()
        {
            SetStyle(ControlStyles.Selectable, false);
            // Editors may be given a transparent back colour (a check box over a coloured panel).
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Mono shows an empty (null) value of the data source as DBNull and writes that back even into a string
            // property; the write fails and Mono then keeps the focus in the editor. As on .NET, such a property gets null.
            DataBindings.CollectionChanged += delegate(object sender, CollectionChangeEventArgs e)
            {
                Binding binding = e.Element as Binding;
                if (e.Action != CollectionChangeAction.Add || binding == null) return;
                IBindingList source = binding.DataSource as IBindingList;
                if (source != null)
                {
                    source.ListChanged -= SourceListChanged;
                    source.ListChanged += SourceListChanged;
                }
                binding.Parse += delegate(object s, ConvertEventArgs c)
                {
                    if (c.Value is DBNull && !c.DesiredType.IsValueType) c.Value = null;
                    // A cleared editor bound to a value that can't be empty (a date) leaves the value as it was: on .NET the
                    // failed write is only reported to BindingComplete; Mono throws it at the user.
                    else if (c.Value is DBNull && Nullable.GetUnderlyingType(c.DesiredType) == null && binding.BindingManagerBase != null
                        && binding.BindingManagerBase.Position >= 0)
                        c.Value = binding.BindingManagerBase.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, true)
                            .GetValue(binding.BindingManagerBase.Current);
                    // An editor left empty over an empty (null) text gives null back: .NET's binding writes back only a changed value
                    else if ("".Equals(c.Value) && c.DesiredType == typeof(string) && binding.BindingManagerBase != null && binding.BindingManagerBase.Position >= 0
                        && binding.BindingManagerBase.GetItemProperties().Find(binding.BindingMemberInfo.BindingField, true) is PropertyDescriptor field
                        && field.GetValue(binding.BindingManagerBase.Current) == null)
                        c.Value = null;
                    // A number bound by the text a numeric mask shows ("¥100.00") is the number the editor holds.
                    else if (binding.PropertyName == "Text" && c.Value is string && editValue is decimal && c.DesiredType != typeof(string))
                        c.Value = Convert.ChangeType(editValue, Nullable.GetUnderlyingType(c.DesiredType) ?? c.DesiredType);
                };
            };
        }

        /// <summary>
        /// Mono's CurrencyManager stops passing a change of its current item on to the bindings once the item's edit has
        /// ended (BindingSource.EndEdit, as a save's check does before it refuses); as on .NET, the editor follows the item on.
        /// </summary>
        private void SourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || IsDisposed) return;
            foreach (Binding binding in DataBindings)
            {
                if (binding.DataSource == sender && binding.BindingManagerBase != null && binding.BindingManagerBase.Position == e.NewIndex)
                    binding.ReadValue();
            }
        }

        /// <summary>The editor's settings; an editor made by RepositoryItem.CreateEditor shares the item it was made from.</summary>
        public RepositoryItem Properties
        {
            get
            {
                InitProperties();
                return properties;
            }
        }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        /// <summary>The value being edited.</summary>
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Enter moves the focus to the next control.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>The bar manager giving the editor's context menu (not shown by the stand-in).</summary>
        public object MenuManager { get; set; }

        /// <summary>The control whose style the editor takes (not used by the stand-in).</summary>
        public object StyleController { get; set; }

        public string ToolTip
        {
            get { return toolTip.Text; }
            set { toolTip.Text = value; toolTip.Show(this, inner); }
        }

        public string ToolTipTitle
        {
            get { return toolTip.Title; }
            set { toolTip.Title = value; toolTip.Show(this, inner); }
        }

        public ToolTipIconType ToolTipIconType
        {
            get { return toolTip.IconType; }
            set { toolTip.IconType = value; toolTip.Show(this, inner); }
        }

        public override bool Focused
        {
            get { return base.Focused || (inner != null && inner.Focused); }
        }

        /// <summary>Validates the editor as leaving it does (its bindings write the value back); false if a handler cancels.</summary>
        public virtual bool DoValidate()
        {
            CancelEventArgs e = new CancelEventArgs();
            OnValidating(e);
            if (!e.Cancel) OnValidated(EventArgs.Empty);
            return !e.Cancel;
        }

        /// <summary>Gives the editor its own settings item, if it has none yet; called at the end of the constructors.</summary>
        protected void InitProperties()
        {
            if (properties == null)
            {
                SetProperties(CreateRepositoryItem());
            }
        }

        /// <summary>Makes the editor use another settings item (the one it is to edit a cell with).</summary>
        internal void SetProperties(RepositoryItem item)
        {
            if (properties != null)
            {
                properties.PropertiesChanged -= PropertiesChangedHandler;
            }
            properties = item;
            properties.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
        }

        /// <summary>The settings item an editor of this kind owns.</summary>
        protected abstract RepositoryItem CreateRepositoryItem();

        /// <summary>Shows the settings: appearance, read-only state, then the value again.</summary>
        protected virtual void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(this);
            UpdateDisplay();
        }

        /// <summary>Shows the current value in the inner control.</summary>
        protected virtual void UpdateDisplay()
        {
        }

        /// <summary>
        /// Sets the value; updateDisplay is false when the value comes from what the user typed, which already shows.
        /// EditValueChanging may refuse the value; then the old one stays and is shown again.
        /// </summary>
        internal bool SetEditValue(object value, bool updateDisplay)
        {
            if (Equals(editValue, value))
            {
                if (updateDisplay) UpdateDisplay();
                return true;
            }
            if (EditValueChanging != null)
            {
                ChangingEventArgs e = new ChangingEventArgs(editValue, value);
                EditValueChanging(this, e);
                if (e.Cancel)
                {
                    UpdateDisplay();
                    return false;
                }
            }
            editValue = value;
            if (updateDisplay) UpdateDisplay();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Raised each time the editor's handle is made, after the designer code has set it up.</summary>
        protected virtual void OnLoaded()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnLoaded();
        }

        /// <summary>Makes the control the one that takes focus, keys and clicks for the editor.</summary>
        protected void SetInnerControl(Control control)
        {
            inner = control;
            control.KeyDown += delegate(object sender, KeyEventArgs e) { OnKeyDown(e); };
            control.KeyUp += delegate(object sender, KeyEventArgs e) { OnKeyUp(e); };
            control.KeyPress += delegate(object sender, KeyPressEventArgs e) { OnKeyPress(e); };
            control.Click += delegate(object sender, EventArgs e) { OnClick(e); };
            control.DoubleClick += delegate(object sender, EventArgs e) { OnDoubleClick(e); };
            control.MouseDown += delegate(object sender, MouseEventArgs e) { OnMouseDown(TranslateMouse(control, e)); };
            control.MouseUp += delegate(object sender, MouseEventArgs e) { OnMouseUp(TranslateMouse(control, e)); };
            toolTip.Show(this, inner);
        }

        private MouseEventArgs TranslateMouse(Control control, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + control.Left, e.Y + control.Top, e.Delta);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None && EnterMoveNextControl && !AcceptsEnter
                && Parent != null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // as the Tab key does; from the inner control, so the search doesn't step into this editor again
                Control container = GetContainerControl() as Control ?? Parent;
                container.SelectNextControl(inner ?? this, true, true, true, true);
            }
        }

        /// <summary>Whether Enter is input for the editor (a new line) rather than a move to the next control.</summary>
        internal virtual bool AcceptsEnter
        {
            get { return false; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // a click on the editor beside its inner control (Mono keeps a borderless text box at the font's height)
            // edits it, too
            if (inner != null && !inner.Focused && inner.CanFocus)
            {
                inner.Focus();
            }
            base.OnMouseDown(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus)
            {
                inner.Focus();
            }
        }

        protected override void Select(bool directed, bool forward)
        {
            if (inner != null)
            {
                inner.Select();
            }
            else
            {
                base.Select(directed, forward);
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // the inner text box takes no transparent colour (a transparent editor keeps its box's own)
            if (inner != null && BackColor.A == 255) inner.BackColor = BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (inner != null) inner.ForeColor = ForeColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (properties != null) properties.PropertiesChanged -= PropertiesChangedHandler;
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private void PropertiesChangedHandler(object sender, EventArgs e)
        {
            OnPropertiesChanged();
        }
    }
}
