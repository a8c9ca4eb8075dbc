/*
 * Keeps a typed list of Warehouse items and passes each item's own edit and change notifications
 * up into list-level state. The insert, set and remove hooks subscribe or unsubscribe Item_Changed
 * on the affected item, mark the list modified and raise a ListChanged event with the matching
 * change type and index. Item_Changed uses the inherited newItem member to drop an item that was
 * added and then cancelled before its edit ended.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.WarehouseList")]
    public class WarehouseList : AbstractList<Warehouse>
    {

        public WarehouseList()
        {
        }

        public WarehouseList(System.Collections.Generic.IEnumerable<Warehouse> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// foreach casts each element to Warehouse, so an element of another type throws
        /// InvalidCastException, while null elements are added as null.
        /// </summary>
        public WarehouseList(System.Collections.IList list)
        {
            foreach (Warehouse item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Detaches this list from every current item so cleared items stop reporting to it; null
        /// slots are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (Warehouse item in this.List)
                if (item != null)
                    item.Changed -= new Warehouse.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Warehouse item = value as Warehouse;
            if (item != null)
            {
                // Removing first keeps exactly one subscription even if the same instance is
                // inserted twice.
                item.Changed -= new Warehouse.ChangedHandler(Item_Changed);
                item.Changed += new Warehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Warehouse src, Warehouse.EventFlag flag)
        {
            switch (flag)
            {
                case Warehouse.EventFlag.BeginEdit:
                    break;
                // Ending the edit of the pending new item commits it: newItem is cleared and the
                // item stays in the list.
                case Warehouse.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the pending new item takes it back out of the list; newItem is
                // cleared before the removal.
                case Warehouse.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any other flag is a field change on the item, so the list is marked modified and
                // the change is passed to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Warehouse item = value as Warehouse;
            if (item != null)
                item.Changed -= new Warehouse.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same instance returns early, keeping its single subscription and
            // raising no event.
            if (oldValue == newValue)
                return;

            Warehouse oldItem = oldValue as Warehouse;
            // This local hides the inherited newItem within this method.
            Warehouse newItem = newValue as Warehouse;
            if (oldItem != null)
                oldItem.Changed -= new Warehouse.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Warehouse.ChangedHandler(Item_Changed);
                newItem.Changed += new Warehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
