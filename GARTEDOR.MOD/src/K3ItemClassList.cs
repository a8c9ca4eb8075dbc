/*
 * Keeps a bindable list of K3ItemClass items and stays subscribed to each item's Changed event
 * while the item is a member. Inserting, removing and replacing items rewire that subscription,
 * set IsModified and raise the matching ListChanged type. Item edit flags settle the pending
 * newItem, and field flags are forwarded to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3ItemClassList")]
    public class K3ItemClassList : AbstractList<K3ItemClass>
    {

        public K3ItemClassList()
        {
        }

        protected override void OnClear()
        {
            // Clearing only drops the subscriptions, so former members no longer call
            // Item_Changed. Null slots are ignored.
            foreach (K3ItemClass item in this.List)
                if (item != null)
                    item.Changed -= new K3ItemClass.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3ItemClass item = value as K3ItemClass;
            if (item != null)
            {
                // The unsubscribe before the subscribe guards against stacking a second handler
                // when an item is already listened to.
                item.Changed -= new K3ItemClass.ChangedHandler(Item_Changed);
                item.Changed += new K3ItemClass.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3ItemClass src, K3ItemClass.EventFlag flag)
        {
            switch (flag)
            {
                case K3ItemClass.EventFlag.BeginEdit:
                    break;
                case K3ItemClass.EventFlag.EndEdit:
                    // EndEdit on the pending newItem keeps it in the list and only clears the
                    // pending reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3ItemClass.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removal goes through List, so the same removal hook that handles every
                        // other removal detaches the item and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // FldItemClassId and any other non-edit flag mark the list modified before
                    // OnItemChange runs.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3ItemClass item = value as K3ItemClass;
            if (item != null)
                item.Changed -= new K3ItemClass.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The comparison is by reference, so re-assigning the same instance leaves
            // subscriptions and IsModified alone and raises no ItemChanged.
            if (oldValue == newValue)
                return;

            K3ItemClass oldItem = oldValue as K3ItemClass;
            K3ItemClass newItem = newValue as K3ItemClass;
            if (oldItem != null)
                oldItem.Changed -= new K3ItemClass.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3ItemClass.ChangedHandler(Item_Changed);
                newItem.Changed += new K3ItemClass.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
