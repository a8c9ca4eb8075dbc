/*
 * Keeps a typed list of AspAgent items and turns each item's own change notifications into
 * list-level state. The insert, set and remove hooks attach or detach Item_Changed on the items
 * involved, then set IsModified and raise ListChanged as ItemAdded, ItemChanged or ItemDeleted at
 * the affected index. Item_Changed reads the edit flags to settle the pending newItem: ending its
 * edit keeps it, cancelling it removes it from the list, and any other flag marks the list
 * modified and passes the item to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspAgentList")]
    public class AspAgentList : AbstractList<AspAgent>
    {

        public AspAgentList()
        {
        }

        /// <summary>
        /// Only detaches handlers from the items still held; it neither sets IsModified nor raises
        /// ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspAgent item in this.List)
                if (item != null)
                    item.Changed -= new AspAgent.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspAgent item = value as AspAgent;
            if (item != null)
            {
                // Removing before adding leaves at most one subscription per item, so an item
                // inserted twice still calls Item_Changed once per event; removing a handler that
                // was never added does nothing.
                item.Changed -= new AspAgent.ChangedHandler(Item_Changed);
                item.Changed += new AspAgent.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspAgent src, AspAgent.EventFlag flag)
        {
            switch (flag)
            {
                case AspAgent.EventFlag.BeginEdit:
                    break;
                case AspAgent.EventFlag.EndEdit:
                    // Only the pending new item is affected; EndEdit from any other item is
                    // ignored.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspAgent.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // This removal runs OnRemoveComplete, which detaches this handler and
                        // raises ItemDeleted for the cancelled item.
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
            AspAgent item = value as AspAgent;
            if (item != null)
                item.Changed -= new AspAgent.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back at an index returns early,
            // raising no event and leaving IsModified unchanged.
            if (oldValue == newValue)
                return;

            AspAgent oldItem = oldValue as AspAgent;
            // This local shadows the newItem field that Item_Changed reads; the field is not
            // touched here.
            AspAgent newItem = newValue as AspAgent;
            if (oldItem != null)
                oldItem.Changed -= new AspAgent.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspAgent.ChangedHandler(Item_Changed);
                newItem.Changed += new AspAgent.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
