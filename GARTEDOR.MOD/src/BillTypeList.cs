/*
 * Keeps a list of BillType items and forwards their edits to the list's own notifications. Each
 * non-null item in the list is subscribed to its Changed event. Inserts, removals and replacements
 * mark the list modified and raise a ListChanged event carrying the item's index. An item held in
 * newItem is released when its edit ends and taken out of the list when its edit is cancelled.
 * Field changes on any item mark the list modified and are passed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BillTypeList")]
    public class BillTypeList : AbstractList<BillType>
    {

        public BillTypeList()
        {
        }

        /// <summary>
        /// Detaches this list's handler from every non-null item, so items that have been cleared
        /// no longer report into the list; null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BillType item in this.List)
                if (item != null)
                    item.Changed -= new BillType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BillType item = value as BillType;
            if (item != null)
            {
                // Removing the handler before adding it means an item that already carries this
                // handler does not get a second one.
                item.Changed -= new BillType.ChangedHandler(Item_Changed);
                item.Changed += new BillType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BillType src, BillType.EventFlag flag)
        {
            switch (flag)
            {
                case BillType.EventFlag.BeginEdit:
                    break;
                case BillType.EventFlag.EndEdit:
                    // Ending the edit of the item held in newItem only empties that slot; the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BillType.EventFlag.CancelEdit:
                    // Cancelling the edit of the item held in newItem also takes it out of the
                    // list, so an added row that is never committed does not remain.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Every flag other than the three edit phases counts as a field change of the
                // item.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BillType item = value as BillType;
            if (item != null)
                item.Changed -= new BillType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This compares the boxed values by reference. Putting the same instance back at the
            // same index changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            BillType oldItem = oldValue as BillType;
            BillType newItem = newValue as BillType;
            if (oldItem != null)
                oldItem.Changed -= new BillType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new BillType.ChangedHandler(Item_Changed);
                newItem.Changed += new BillType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
