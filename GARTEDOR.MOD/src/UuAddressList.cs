/*
 * Keeps a list of UuAddress elements in step with their edits. Each element put into the list is
 * subscribed to its Changed event, and removal, replacement or clearing detaches that handler
 * again. Every insert, remove or replace marks the list modified and raises a list-changed notice
 * carrying the affected position. Field changes reported by an element also mark the list
 * modified. An element's CancelEdit removes it from the list when it is the object held in
 * newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UuAddressList")]
    public class UuAddressList : AbstractList<UuAddress>
    {

        public UuAddressList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches handlers and skips null slots; IsModified and list-changed notices are
            // not touched here.
            foreach (UuAddress item in this.List)
                if (item != null)
                    item.Changed -= new UuAddress.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UuAddress item = value as UuAddress;
            if (item != null)
            {
                // Detaching before attaching leaves exactly one handler from this list even if the
                // element was already subscribed, because delegates with the same target and
                // method compare equal.
                item.Changed -= new UuAddress.ChangedHandler(Item_Changed);
                item.Changed += new UuAddress.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UuAddress src, UuAddress.EventFlag flag)
        {
            switch (flag)
            {
                case UuAddress.EventFlag.BeginEdit:
                    break;
                case UuAddress.EventFlag.EndEdit:
                    // An EndEdit from the element held in newItem clears newItem and keeps the
                    // element in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case UuAddress.EventFlag.CancelEdit:
                    // A CancelEdit from that same element takes it out of the list again;
                    // cancelling any other element only restores that element's own fields.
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
            UuAddress item = value as UuAddress;
            if (item != null)
                item.Changed -= new UuAddress.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison on object: putting the same instance back at its position
            // raises nothing and leaves IsModified alone, while an equal but distinct instance
            // goes through.
            if (oldValue == newValue)
                return;

            UuAddress oldItem = oldValue as UuAddress;
            UuAddress newItem = newValue as UuAddress;
            if (oldItem != null)
                oldItem.Changed -= new UuAddress.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UuAddress.ChangedHandler(Item_Changed);
                newItem.Changed += new UuAddress.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
