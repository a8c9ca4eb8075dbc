// Stand-in for the DevExpress library: the buttons of a button editor.
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The kind of a button; it picks the text the button shows. A button made without a kind is an ellipsis button.</summary>
    public enum ButtonPredefines { Ellipsis, Glyph, Combo, DropDown, Delete, Plus, Minus, Close, Right, OK, Redo, Default1, Default2 }

    public class EditorButton
    {
        private bool visible = true;
        private bool enabled = true;
        private ButtonPredefines kind;

        public EditorButton() : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Width = -1;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image)
            : this(kind)
        {
            Caption = caption;
            Width = width;
            this.enabled = enabled;
            this.visible = visible;
            IsLeft = isLeft;
            Image = image;
        }

        /// <summary>
        /// The shortcut, appearance, tool tip, tag and super tip are dropped in this stub, unlike
        /// DevExpress, which keeps them on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, HorzAlignment.Center, image)
        {
        }

        public ButtonPredefines Kind
        {
            get { return kind; }
            set { kind = value; OnChanged(); }
        }

        public string Caption { get; set; }
        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public Image Image { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; OnChanged(); }
        }

        /// <summary>Position of the button in its collection, -1 when in none.</summary>
        public int Index
        {
            get { return Collection == null ? -1 : Collection.IndexOf(this); }
        }

        internal EditorButtonCollection Collection { get; set; }

        /// <summary>The text shown on the button: its caption, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                // Where the library draws a glyph for the kind, this stub shows these text signs
                // instead. A Glyph button with no caption shows no text at all.
                switch (Kind)
                {
                    case ButtonPredefines.Combo:
                    case ButtonPredefines.DropDown: return "v";
                    case ButtonPredefines.Delete:
                    case ButtonPredefines.Close: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Redo: return "<<";
                    case ButtonPredefines.Glyph: return "";
                    default: return "...";
                }
            }
        }

        private void OnChanged()
        {
            if (Collection != null) Collection.OnChanged();
        }
    }

    /// <summary>The buttons of an editor; Changed tells the editor to lay them out again.</summary>
    public class EditorButtonCollection : IEnumerable<EditorButton>
    {
        private readonly List<EditorButton> list = new List<EditorButton>();

        internal event EventHandler Changed;

        public int Count { get { return list.Count; } }

        public EditorButton this[int index] { get { return list[index]; } }

        public void Add(EditorButton button)
        {
            button.Collection = this;
            list.Add(button);
            OnChanged();
        }

        public void AddRange(EditorButton[] buttons)
        {
            foreach (EditorButton button in buttons)
            {
                button.Collection = this;
                list.Add(button);
            }
            OnChanged();
        }

        public void RemoveAt(int index)
        {
            list[index].Collection = null;
            list.RemoveAt(index);
            OnChanged();
        }

        public void Clear()
        {
            foreach (EditorButton button in list) button.Collection = null;
            list.Clear();
            OnChanged();
        }

        public bool Contains(EditorButton button)
        {
            return list.Contains(button);
        }

        internal int IndexOf(EditorButton button)
        {
            return list.IndexOf(button);
        }

        internal void OnChanged()
        {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }

        public IEnumerator<EditorButton> GetEnumerator() { return list.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }
}
