/*
 * Keeps BillDeleted items in a typed list that tracks each item's Changed events. Inserting or
 * replacing an item attaches Item_Changed, and removing or clearing detaches it. Adds, deletes and
 * replacements set IsModified and raise ListChanged with the index. Edit events from items either
 * settle the pending newItem or mark the list modified.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BillDeletedList")]
    public class BillDeletedList : AbstractList<BillDeleted>
    {

        public BillDeletedList()
        {
        }

        public BillDeletedList(System.Collections.Generic.IEnumerable<BillDeleted> list)
        {
            AddRange(list);
        }

        public BillDeletedList(System.Collections.IList list)
        {
            // The foreach cast throws InvalidCastException on the first non-BillDeleted element,
            // after earlier elements were already added. Null elements are added.
            foreach (BillDeleted item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (BillDeleted item in this.List)
                if (item != null)
                    item.Changed -= new BillDeleted.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BillDeleted item = value as BillDeleted;
            if (item != null)
            {
                // Detaching first guarantees a single subscription even when the same instance is
                // inserted again.
                item.Changed -= new BillDeleted.ChangedHandler(Item_Changed);
                item.Changed += new BillDeleted.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BillDeleted src, BillDeleted.EventFlag flag)
        {
            switch (flag)
            {
                case BillDeleted.EventFlag.BeginEdit:
                    break;
                case BillDeleted.EventFlag.EndEdit:
                    // EndEdit on the pending newItem just stops tracking it as new; it stays in
                    // the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BillDeleted.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the pending newItem removes it, so a new row
                        // abandoned before EndEdit does not stay.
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
            BillDeleted item = value as BillDeleted;
            if (item != null)
                item.Changed -= new BillDeleted.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison on object, so only putting the very same instance
            // back returns early. An equal but distinct item still swaps handlers and raises
            // ItemChanged.
            if (oldValue == newValue)
                return;

            BillDeleted oldItem = oldValue as BillDeleted;
            // This local newItem hides the inherited newItem field used in Item_Changed. Nothing
            // here reads or changes that field.
            BillDeleted newItem = newValue as BillDeleted;
            if (oldItem != null)
                oldItem.Changed -= new BillDeleted.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new BillDeleted.ChangedHandler(Item_Changed);
                newItem.Changed += new BillDeleted.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
