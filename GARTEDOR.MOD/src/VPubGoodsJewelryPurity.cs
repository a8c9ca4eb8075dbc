/*
 * Holds one trimmed purity string as a bindable, editable object, with a list that tracks its
 * items. The Purity setter trims the value and calls OnChange only on a real change. OnChange sets
 * IsModified and raises PropertyChanged, then Changed. BeginEdit, CancelEdit and EndEdit share the
 * bak snapshot to allow rollback. VPubGoodsJewelryPurityList keeps one Item_Changed subscription
 * on each item it holds, uses it to mark itself modified on field changes, and drops a cancelled
 * newItem.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Collections;
using System.Collections.Generic;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelryPurity")]


    public class VPubGoodsJewelryPurity : IEditableObject, INotifyPropertyChanged
    {
        private string purity;
        /// <summary>
        /// Holds the copy made by BeginEdit until EndEdit or CancelEdit clears it. Whether it is
        /// null decides if those calls do anything.
        /// </summary>
        [NonSerialized]
        private VPubGoodsJewelryPurity bak;
        /// <summary>
        /// Raised by OnChange on any field change, but never lowered here. A cancelled edit still
        /// leaves it true.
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
        public delegate void ChangedHandler(VPubGoodsJewelryPurity src, EventFlag flag);

        /// <summary>
        /// OnChange excludes the first three values from change tracking. Every later name begins
        /// with Fld, which OnChange cuts off to form the property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit, CancelEdit, EndEdit, FldPurity
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Purity
        {
            get { return purity; }
            set
            {
                // Whitespace is removed before the comparison, so " 18K" and "18K" count as the
                // same value and the second assignment raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purity, v))
                {
                    purity = v;
                    OnChange(EventFlag.FldPurity);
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
            // The limit is 20 GB18030 bytes. A 20-letter ASCII value passes and 21 letters fail;
            // ten common Chinese characters fill the limit exactly.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (purity != null)
                if (goggo.GetByteCount(purity) > 20)
                {
                    err = "purity 长度溢出";
                    property = "Purity";
                    return false;
                }

            err = null;
            property = null;
            return true;
        }
        public VPubGoodsJewelryPurity Copy()
        {
            VPubGoodsJewelryPurity v = new VPubGoodsJewelryPurity();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field assignment with no trimming, events or modified mark. Both Copy() and the
        /// rollback in CancelEdit depend on that.
        /// </summary>
        public void Copy(VPubGoodsJewelryPurity src)
        {
            purity = src.purity;
        }

        /// <summary>
        /// Once a snapshot exists, further BeginEdit calls change nothing and raise no event. Only
        /// code holding an IEditableObject reference can call these three methods.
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
        /// Puts the saved value back quietly. Subscribers see CancelEdit but no FldPurity flag for
        /// the reverted value.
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
        /// <summary>
        /// Keeps the current value and just drops the snapshot. Without a prior BeginEdit it does
        /// nothing.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags notify only through Changed. Field flags first set isModified, then raise
        /// PropertyChanged with the stripped name, then Changed.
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
                    // Stripping three characters turns FldPurity into "Purity", which matches the
                    // property binding expects. Edit flags never get here.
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
        /// Two instances are equal when their purity strings are equal, including both null.
        /// GetHashCode hashes the same string, or returns 0.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is VPubGoodsJewelryPurity))
                return false;
            VPubGoodsJewelryPurity b = o as VPubGoodsJewelryPurity;
            return object.Equals(purity, b.purity)
                ;
        }
        public override int GetHashCode()
        {
            return purity == null ? 0 : purity.GetHashCode();
        }
        #endregion object override

    }

    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelryPurityList")]


    public class VPubGoodsJewelryPurityList : AbstractList<VPubGoodsJewelryPurity>
    {
        #region Constructors
        public VPubGoodsJewelryPurityList()
            : base()
        {
        }
        public VPubGoodsJewelryPurityList(IEnumerable<VPubGoodsJewelryPurity> list)
            : base()
        {
            this.AddRange(list);
        }
        /// <summary>
        /// A non-matching element type fails at the cast with InvalidCastException, and a null
        /// element is stored as null.
        /// </summary>
        public VPubGoodsJewelryPurityList(IList list)
            : base()
        {
            foreach (Object item in list)
                this.Add((VPubGoodsJewelryPurity)item);
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Returns false with the first failing item's message as soon as one fails, so later items
        /// go unchecked. An empty list yields true.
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
        /// Unsubscribes from the items before they leave, so cleared items no longer report to this
        /// list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (VPubGoodsJewelryPurity item in this.List)
                if (item != null)
                    item.Changed -= new VPubGoodsJewelryPurity.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VPubGoodsJewelryPurity item = value as VPubGoodsJewelryPurity;
            if (item != null)
            {
                // Detaching first means an item that is already subscribed still ends up with a
                // single handler, because delegates built for the same method and target compare
                // equal.
                item.Changed -= new VPubGoodsJewelryPurity.ChangedHandler(Item_Changed);
                item.Changed += new VPubGoodsJewelryPurity.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Only the item held in newItem is affected by EndEdit or CancelEdit: both clear the
        /// reference, and CancelEdit also takes the item out of List. BeginEdit does nothing, and
        /// field flags set IsModified and call OnItemChange.
        /// </summary>
        private void Item_Changed(VPubGoodsJewelryPurity src, VPubGoodsJewelryPurity.EventFlag flag)
        {
            switch (flag)
            {
                case VPubGoodsJewelryPurity.EventFlag.BeginEdit:
                    break;
                case VPubGoodsJewelryPurity.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VPubGoodsJewelryPurity.EventFlag.CancelEdit:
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
            VPubGoodsJewelryPurity item = value as VPubGoodsJewelryPurity;
            if (item != null)
                item.Changed -= new VPubGoodsJewelryPurity.ChangedHandler(Item_Changed);
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing an item with itself is a reference match and skips unsubscribing, the
            // modified mark and the notification.
            if (oldValue != newValue)
            {
                VPubGoodsJewelryPurity oldItem = oldValue as VPubGoodsJewelryPurity;
                if (oldItem != null)
                    oldItem.Changed -= new VPubGoodsJewelryPurity.ChangedHandler(Item_Changed);
                // A local declared here, distinct from the newItem consulted in Item_Changed.
                VPubGoodsJewelryPurity newItem = newValue as VPubGoodsJewelryPurity;
                if (newItem != null)
                {
                    newItem.Changed -= new VPubGoodsJewelryPurity.ChangedHandler(Item_Changed);
                    newItem.Changed += new VPubGoodsJewelryPurity.ChangedHandler(Item_Changed);
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
        #endregion AbstractList overrides
    }
}
