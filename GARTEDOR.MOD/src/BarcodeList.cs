/*
 * Keeps Barcode items in a typed list and turns each item's Changed events into list-level
 * modified flags and ListChanged notifications. Inserting or replacing an item attaches
 * Item_Changed, and removing or clearing detaches it. Every add, delete or replace sets IsModified
 * and reports its index. IsBarcodeNoDuplicate looks for repeated BarcodeNo values.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BarcodeList")]
    public class BarcodeList : AbstractList<Barcode>
    {

        public BarcodeList()
        {
        }

        public BarcodeList(System.Collections.Generic.IEnumerable<Barcode> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to Barcode. A non-Barcode element throws
        /// InvalidCastException partway through, leaving the earlier elements added. Null elements
        /// pass the cast and are added.
        /// </summary>
        public BarcodeList(System.Collections.IList list)
        {
            foreach (Barcode item in list)
            {
                Add(item);
            }
        }

        public bool IsBarcodeNoDuplicate()
        {
            Barcode obj;
            return IsBarcodeNoDuplicate(out obj);
        }

        public bool IsBarcodeNoDuplicate(out Barcode obj)
        {
            // The comparison key is a one-element array holding only BarcodeNo, so entries that
            // differ only in other fields still count as duplicates. The base IsDuplicate decides
            // what lands in obj.
            return base.IsDuplicate(out obj, item => new object[] { item.BarcodeNo });
        }

        protected override void OnClear()
        {
            foreach (Barcode item in this.List)
                if (item != null)
                    item.Changed -= new Barcode.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Barcode item = value as Barcode;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if this instance was
                // already attached, because delegates built from the same target and method
                // compare equal.
                item.Changed -= new Barcode.ChangedHandler(Item_Changed);
                item.Changed += new Barcode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Barcode src, Barcode.EventFlag flag)
        {
            switch (flag)
            {
                case Barcode.EventFlag.BeginEdit:
                    break;
                case Barcode.EventFlag.EndEdit:
                    // For the item held in newItem, EndEdit only clears that reference and the
                    // item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Barcode.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the pending newItem takes it out of the list, so an
                        // entry abandoned before its first EndEdit does not remain.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    // Field-change flags land here, while BeginEdit, EndEdit and CancelEdit are
                    // handled above and never set IsModified.
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Barcode item = value as Barcode;
            if (item != null)
                item.Changed -= new Barcode.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            Barcode oldItem = oldValue as Barcode;
            Barcode newItem = newValue as Barcode;
            if (oldItem != null)
                oldItem.Changed -= new Barcode.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Barcode.ChangedHandler(Item_Changed);
                newItem.Changed += new Barcode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
