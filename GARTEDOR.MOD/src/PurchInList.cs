/*
 * Keeps PurchIn items hooked to one shared handler while they sit in the list. It marks the list
 * modified and raises ListChanged when an item is inserted, removed or replaced. Item_Changed is
 * attached on insert or set and detached on remove, set and clear. It treats edit-end and cancel
 * messages for the item held in newItem as settling that item, and a cancel also takes the item
 * out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchInList")]
    public class PurchInList : AbstractList<PurchIn>
    {

        public PurchInList()
        {
        }

        protected override void OnClear()
        {
            // Null entries are skipped because they were never hooked.
            foreach (PurchIn item in this.List)
                if (item != null)
                    item.Changed -= new PurchIn.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurchIn item = value as PurchIn;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if the item was
                // already hooked, so Item_Changed runs once per change.
                item.Changed -= new PurchIn.ChangedHandler(Item_Changed);
                item.Changed += new PurchIn.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PurchIn src, PurchIn.EventFlag flag)
        {
            switch (flag)
            {
                // Starting an edit changes nothing yet, so the list stays unmodified.
                case PurchIn.EventFlag.BeginEdit:
                    break;
                case PurchIn.EventFlag.EndEdit:
                    // Ending the edit of the item in newItem commits it, so it is no longer
                    // tracked as pending.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurchIn.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit of the item in newItem drops it from the list entirely.
                        this.List.Remove(src);
                    }
                    break;
                // Any other flag counts as a data change, so the list is marked modified and src
                // is passed to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PurchIn item = value as PurchIn;
            if (item != null)
                item.Changed -= new PurchIn.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting the same reference again keeps the existing hook and raises no ItemChanged
            // event.
            if (oldValue == newValue)
                return;

            PurchIn oldItem = oldValue as PurchIn;
            PurchIn newItem = newValue as PurchIn;
            if (oldItem != null)
                oldItem.Changed -= new PurchIn.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurchIn.ChangedHandler(Item_Changed);
                newItem.Changed += new PurchIn.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
