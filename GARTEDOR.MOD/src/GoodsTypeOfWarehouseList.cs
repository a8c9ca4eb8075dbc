/*
 * Holds GoodsTypeOfWarehouse records for data binding and relays their notifications. Hooks for
 * insert, set and remove keep exactly one Changed handler on each item present, set IsModified and
 * raise the matching ListChanged kind with the index. Item_Changed resolves the pending row held
 * in the inherited newItem: EndEdit keeps it and CancelEdit removes it again. Any other flag marks
 * the list modified and is passed on through OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsTypeOfWarehouseList")]
    public class GoodsTypeOfWarehouseList : AbstractList<GoodsTypeOfWarehouse>
    {

        public GoodsTypeOfWarehouseList()
        {
        }

        /// <summary>
        /// This only unsubscribes the current items; it neither sets IsModified nor raises
        /// ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsTypeOfWarehouse item in this.List)
                if (item != null)
                    item.Changed -= new GoodsTypeOfWarehouse.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsTypeOfWarehouse item = value as GoodsTypeOfWarehouse;
            if (item != null)
            {
                // Removing before adding guards against a double subscription when the item was
                // hooked earlier.
                item.Changed -= new GoodsTypeOfWarehouse.ChangedHandler(Item_Changed);
                item.Changed += new GoodsTypeOfWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsTypeOfWarehouse src, GoodsTypeOfWarehouse.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsTypeOfWarehouse.EventFlag.BeginEdit:
                    break;
                case GoodsTypeOfWarehouse.EventFlag.EndEdit:
                    // EndEdit on the pending row commits it by clearing newItem; ending an edit on
                    // any other row needs no action here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsTypeOfWarehouse.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The removal runs OnRemoveComplete, which unsubscribes the cancelled row
                        // and raises ItemDeleted for its index.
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
            GoodsTypeOfWarehouse item = value as GoodsTypeOfWarehouse;
            if (item != null)
                item.Changed -= new GoodsTypeOfWarehouse.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality: putting the same object back at its index is a no-op.
            if (oldValue == newValue)
                return;

            GoodsTypeOfWarehouse oldItem = oldValue as GoodsTypeOfWarehouse;
            // This local hides the inherited newItem field inside this method.
            GoodsTypeOfWarehouse newItem = newValue as GoodsTypeOfWarehouse;
            if (oldItem != null)
                oldItem.Changed -= new GoodsTypeOfWarehouse.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsTypeOfWarehouse.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsTypeOfWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
