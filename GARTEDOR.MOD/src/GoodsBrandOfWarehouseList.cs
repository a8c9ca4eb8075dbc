/*
 * Keeps GoodsBrandOfWarehouse items in a list and subscribes Item_Changed to each item's Changed
 * event while the item is held. Insert and set attach the handler, and remove and clear detach it.
 * Structural edits set IsModified and raise ItemAdded, ItemDeleted or ItemChanged with the
 * affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsBrandOfWarehouseList")]
    public class GoodsBrandOfWarehouseList : AbstractList<GoodsBrandOfWarehouse>
    {

        public GoodsBrandOfWarehouseList()
        {
        }

        /// <summary>
        /// Detaches from every item before the clear so cleared items stop reaching Item_Changed.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsBrandOfWarehouse item in this.List)
                if (item != null)
                    item.Changed -= new GoodsBrandOfWarehouse.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsBrandOfWarehouse item = value as GoodsBrandOfWarehouse;
            if (item != null)
            {
                // Detach-then-attach keeps one subscription if the item already had this handler.
                item.Changed -= new GoodsBrandOfWarehouse.ChangedHandler(Item_Changed);
                item.Changed += new GoodsBrandOfWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Items raise only edit-session flags from their own code, so this handler reacts to
        /// EndEdit and CancelEdit on the instance held in newItem; the default branch, which sets
        /// IsModified and calls OnItemChange, covers any other flag value.
        /// </summary>
        void Item_Changed(GoodsBrandOfWarehouse src, GoodsBrandOfWarehouse.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsBrandOfWarehouse.EventFlag.BeginEdit:
                    break;
                case GoodsBrandOfWarehouse.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsBrandOfWarehouse.EventFlag.CancelEdit:
                    // CancelEdit on the instance held in newItem clears that reference and removes
                    // the item through List.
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
            GoodsBrandOfWarehouse item = value as GoodsBrandOfWarehouse;
            if (item != null)
                item.Changed -= new GoodsBrandOfWarehouse.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance in the same slot: nothing is detached, IsModified is unchanged and no
            // ItemChanged is raised.
            if (oldValue == newValue)
                return;

            GoodsBrandOfWarehouse oldItem = oldValue as GoodsBrandOfWarehouse;
            GoodsBrandOfWarehouse newItem = newValue as GoodsBrandOfWarehouse;
            if (oldItem != null)
                oldItem.Changed -= new GoodsBrandOfWarehouse.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsBrandOfWarehouse.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsBrandOfWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
