/*
 * Keeps SupplierLinkman elements subscribed to this list while they are in it, so that a change to
 * any contact field, such as a FldTel or FldEmail notification, sets the list's IsModified and is
 * handed to OnItemChange. The insert and set hooks attach Item_Changed, and the remove, set and
 * clear hooks detach it. Each structural change raises ListChanged with ItemAdded, ItemDeleted or
 * ItemChanged at the given index. The edit flags are used together with the inherited newItem to
 * settle or roll back a pending added contact.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierLinkmanList")]
    public class SupplierLinkmanList : AbstractList<SupplierLinkman>
    {

        public SupplierLinkmanList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes each non-null contact still held, so cleared contacts no longer affect
            // IsModified.
            foreach (SupplierLinkman item in this.List)
                if (item != null)
                    item.Changed -= new SupplierLinkman.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierLinkman item = value as SupplierLinkman;
            if (item != null)
            {
                // The detach-then-attach pair guarantees a single handler even when an already
                // subscribed contact is inserted again.
                item.Changed -= new SupplierLinkman.ChangedHandler(Item_Changed);
                item.Changed += new SupplierLinkman.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierLinkman src, SupplierLinkman.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierLinkman.EventFlag.BeginEdit:
                    break;
                case SupplierLinkman.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierLinkman.EventFlag.CancelEdit:
                    // A cancelled edit removes src only when it is the pending newItem. Cancelling
                    // an edit on an existing contact leaves it in the list, with its fields
                    // already restored by the contact itself.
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
            SupplierLinkman item = value as SupplierLinkman;
            if (item != null)
                item.Changed -= new SupplierLinkman.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            SupplierLinkman oldItem = oldValue as SupplierLinkman;
            // Inside this method, newItem is a local that holds the replacing element and shadows
            // the inherited newItem field.
            SupplierLinkman newItem = newValue as SupplierLinkman;
            if (oldItem != null)
                oldItem.Changed -= new SupplierLinkman.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierLinkman.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierLinkman.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
