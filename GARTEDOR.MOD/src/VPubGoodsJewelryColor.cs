/*
 * Keeps one trimmed color string as a bindable, editable object, plus a list type that watches
 * each item's changes. Setting Color trims the value. Only when the text actually changes does it
 * run OnChange, which marks the object modified and raises PropertyChanged and then the typed
 * Changed event. BeginEdit stores a snapshot in bak, and CancelEdit restores it.
 * VPubGoodsJewelryColorList attaches Item_Changed to every item it takes in and detaches it from
 * every item it lets go, so item field changes mark the list modified and reach OnItemChange.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Collections.Generic;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelryColor")]


    public class VPubGoodsJewelryColor : IEditableObject, INotifyPropertyChanged
    {
        private string color;
        /// <summary>
        /// Snapshot taken by BeginEdit. A non-null value means an edit is open, and each of
        /// BeginEdit, CancelEdit and EndEdit checks this before acting.
        /// </summary>
        [NonSerialized]
        private VPubGoodsJewelryColor bak;
        /// <summary>
        /// Set true by every field change through OnChange. This class never clears it, not even in
        /// CancelEdit; callers reset it through IsModified.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                isModified = value;
            }
        }
        public delegate void ChangedHandler(VPubGoodsJewelryColor src, EventFlag flag);

        /// <summary>
        /// The first three values mark edit transitions and the rest name fields. OnChange strips
        /// three characters from a field flag's name, so FldColor must map to the property name
        /// Color.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit, CancelEdit, EndEdit, FldColor
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Color
        {
            get { return color; }
            set
            {
                // The value is trimmed before the comparison. Setting "  red " while color is
                // already "red" raises no event, and null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
                }
            }
        }


        #endregion Properties

        #region Methods

        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Length is counted in GB18030 bytes, not characters. ASCII takes one byte and a
            // common Chinese character two, so five Chinese characters (10 bytes) pass and six (12
            // bytes) fail.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (color != null)
                if (goggo.GetByteCount(color) > 10)
                {
                    err = "color 长度溢出";
                    property = "Color";
                    return false;
                }

            err = null;
            property = null;
            return true;
        }
        public VPubGoodsJewelryColor Copy()
        {
            VPubGoodsJewelryColor v = new VPubGoodsJewelryColor();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the field directly, so there is no trim, no IsModified change and no event.
        /// CancelEdit relies on this to restore the value quietly.
        /// </summary>
        public void Copy(VPubGoodsJewelryColor src)
        {
            color = src.color;
        }

        /// <summary>
        /// A second BeginEdit while bak is set keeps the first snapshot, so a cancel returns to the
        /// state before the outermost edit. These members are explicit interface implementations
        /// and are reachable only through an IEditableObject reference.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restoring through Copy raises no field events, so listeners get only the CancelEdit
        /// flag, and IsModified keeps whatever the edit set.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags skip the modified mark and PropertyChanged and go straight to Changed. Field
        /// flags set isModified first, then raise PropertyChanged, then Changed, so handlers of
        /// both events already see IsModified true.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality on color alone. It agrees with GetHashCode, which hashes the same field
        /// and uses 0 for null.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VPubGoodsJewelryColor))
                return false;
            VPubGoodsJewelryColor b = o as VPubGoodsJewelryColor;
            return object.Equals(color, b.color)
                ;
        }
        public override int GetHashCode()
        {
            return color == null ? 0 : color.GetHashCode();
        }
        #endregion object override

    }

    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelryColorList")]


    public class VPubGoodsJewelryColorList : AbstractList<VPubGoodsJewelryColor>
    {
        #region Constructors
        public VPubGoodsJewelryColorList()
            : base()
        {
        }
        public VPubGoodsJewelryColorList(IEnumerable<VPubGoodsJewelryColor> list)
            : base()
        {
            this.AddRange(list);
        }
        /// <summary>
        /// Each element is cast, so an element of another type throws InvalidCastException, while
        /// null elements are added as they are.
        /// </summary>
        public VPubGoodsJewelryColorList(IList list)
            : base()
        {
            foreach (Object item in list)
                this.Add((VPubGoodsJewelryColor)item);
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Stops at the first failing item and returns its message, without its position. An empty
        /// list returns true with err null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (var item in this)
                if (!item.Verify(out err))
                    return false;
            err = null;
            return true;
        }
        #endregion Methods

        #region AbstractList overrides
        /// <summary>
        /// Runs while the items are still in List, so their handlers can be detached; null entries
        /// are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (VPubGoodsJewelryColor item in this.List)
                if (item != null)
                    item.Changed -= new VPubGoodsJewelryColor.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VPubGoodsJewelryColor item = value as VPubGoodsJewelryColor;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if the item was
                // already subscribed. Delegate removal matches on target and method, so a newly
                // built delegate removes the existing one.
                item.Changed -= new VPubGoodsJewelryColor.ChangedHandler(Item_Changed);
                item.Changed += new VPubGoodsJewelryColor.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored. EndEdit and CancelEdit only matter when src is the very object
        /// held in newItem: EndEdit clears that reference, while CancelEdit also removes the item
        /// from List. Every field flag marks the list modified and hands the item to OnItemChange.
        /// </summary>
        private void Item_Changed(VPubGoodsJewelryColor src, VPubGoodsJewelryColor.EventFlag flag)
        {
            switch (flag)
            {
                case VPubGoodsJewelryColor.EventFlag.BeginEdit:
                    break;
                case VPubGoodsJewelryColor.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VPubGoodsJewelryColor.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VPubGoodsJewelryColor item = value as VPubGoodsJewelryColor;
            if (item != null)
                item.Changed -= new VPubGoodsJewelryColor.ChangedHandler(Item_Changed);
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references. Putting the same instance back into its slot causes no
            // resubscription, no modified mark and no ItemChanged event.
            if (oldValue != newValue)
            {
                VPubGoodsJewelryColor oldItem = oldValue as VPubGoodsJewelryColor;
                if (oldItem != null)
                    oldItem.Changed -= new VPubGoodsJewelryColor.ChangedHandler(Item_Changed);
                // This local newItem is a separate variable from the newItem tested in
                // Item_Changed and leaves that one unchanged.
                VPubGoodsJewelryColor newItem = newValue as VPubGoodsJewelryColor;
                if (newItem != null)
                {
                    newItem.Changed -= new VPubGoodsJewelryColor.ChangedHandler(Item_Changed);
                    newItem.Changed += new VPubGoodsJewelryColor.ChangedHandler(Item_Changed);
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
        #endregion AbstractList overrides
    }
}
