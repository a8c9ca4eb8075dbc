/*
 * Holds GoodsWarehouse records for data binding and forwards their notifications. Inserting,
 * replacing or removing an item moves its Changed subscription, sets IsModified and raises
 * ListChanged with the index. Item_Changed settles the pending new row held in the inherited
 * newItem, keeping it on EndEdit and removing it on CancelEdit. Field-change flags set IsModified
 * and reach OnItemChange, so a change to one record marks the whole list modified.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsWarehouseList")]
    public class GoodsWarehouseList : AbstractList<GoodsWarehouse>
    {

        public GoodsWarehouseList()
        {
        }

        protected override void OnClear()
        {
            // Only the handlers are detached here; no ListChanged event is raised and IsModified
            // is untouched.
            foreach (GoodsWarehouse item in this.List)
                if (item != null)
                    item.Changed -= new GoodsWarehouse.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsWarehouse item = value as GoodsWarehouse;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps the handler count at one for an item that
                // was hooked before.
                item.Changed -= new GoodsWarehouse.ChangedHandler(Item_Changed);
                item.Changed += new GoodsWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsWarehouse src, GoodsWarehouse.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsWarehouse.EventFlag.BeginEdit:
                    break;
                case GoodsWarehouse.EventFlag.EndEdit:
                    // Ending the edit of the pending row commits it; other rows need nothing on
                    // EndEdit.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsWarehouse.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // This Remove triggers OnRemoveComplete, which detaches the handler and
                        // raises ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every Fld flag lands here, so editing any field of a contained record marks
                    // the list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsWarehouse item = value as GoodsWarehouse;
            if (item != null)
                item.Changed -= new GoodsWarehouse.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference at the same index: no handler changes and no event.
            if (oldValue == newValue)
                return;

            GoodsWarehouse oldItem = oldValue as GoodsWarehouse;
            // This local shadows the inherited newItem field inside the method.
            GoodsWarehouse newItem = newValue as GoodsWarehouse;
            if (oldItem != null)
                oldItem.Changed -= new GoodsWarehouse.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsWarehouse.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
