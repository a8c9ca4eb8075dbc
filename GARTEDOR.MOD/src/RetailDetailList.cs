/*
 * Typed list of RetailDetail items that subscribes to each member's Changed event while the item
 * is in the list and unsubscribes when it leaves. Every insert, replace, remove or item field
 * change sets IsModified. Inserts, replacements and removals also raise a ListChanged notification
 * at the index involved. An item's EndEdit or CancelEdit matters only when that item is the one
 * held in newItem: ending the edit keeps it, and cancelling removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDetailList")]
    public class RetailDetailList : AbstractList<RetailDetail>
    {

        public RetailDetailList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks every current item so that none of them keeps calling into a cleared list;
            // null slots are skipped.
            foreach (RetailDetail item in this.List)
                if (item != null)
                    item.Changed -= new RetailDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailDetail item = value as RetailDetail;
            if (item != null)
            {
                // The unsubscribe runs first so that an item already hooked up is never subscribed
                // twice.
                item.Changed -= new RetailDetail.ChangedHandler(Item_Changed);
                item.Changed += new RetailDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailDetail src, RetailDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailDetail.EventFlag.BeginEdit:
                    break;
                case RetailDetail.EventFlag.EndEdit:
                    // Only the pending new entry is affected; EndEdit on any other item changes
                    // nothing at list level.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // The reference is dropped before List.Remove, so the cancelled entry is
                        // not pending while it is removed.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every other flag is treated as a field change: IsModified is set and
                    // OnItemChange receives the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailDetail item = value as RetailDetail;
            if (item != null)
                item.Changed -= new RetailDetail.ChangedHandler(Item_Changed);
            // Both the unsubscribe and the ItemDeleted notification use the index the item had
            // before removal.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing an element with itself is a no-op, with no notification and no IsModified
            // change.
            if (oldValue == newValue)
                return;

            RetailDetail oldItem = oldValue as RetailDetail;
            // Local to this method, it is the element now at index and shadows the list's pending
            // newItem.
            RetailDetail newItem = newValue as RetailDetail;
            if (oldItem != null)
                oldItem.Changed -= new RetailDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
