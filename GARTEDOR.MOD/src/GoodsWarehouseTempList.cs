/*
 * Binds a list of GoodsWarehouseTemp rows and relays their notifications. Each insert, replace or
 * remove keeps exactly one Changed handler on the items present, sets IsModified and raises the
 * matching ListChanged kind with its index. Item_Changed settles the pending row held in the
 * inherited newItem, committing it on EndEdit and removing it on CancelEdit. A GoodsId change
 * marks the list modified and goes to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsWarehouseTempList")]
    public class GoodsWarehouseTempList : AbstractList<GoodsWarehouseTemp>
    {

        public GoodsWarehouseTempList()
        {
        }

        protected override void OnClear()
        {
            // Clearing only detaches handlers; it raises no ListChanged here and leaves IsModified
            // alone.
            foreach (GoodsWarehouseTemp item in this.List)
                if (item != null)
                    item.Changed -= new GoodsWarehouseTemp.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsWarehouseTemp item = value as GoodsWarehouseTemp;
            if (item != null)
            {
                // Detaching first avoids a second handler if the row was subscribed earlier.
                item.Changed -= new GoodsWarehouseTemp.ChangedHandler(Item_Changed);
                item.Changed += new GoodsWarehouseTemp.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsWarehouseTemp src, GoodsWarehouseTemp.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsWarehouseTemp.EventFlag.BeginEdit:
                    break;
                case GoodsWarehouseTemp.EventFlag.EndEdit:
                    // EndEdit on the pending row just clears newItem, which commits the row.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsWarehouseTemp.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing the cancelled row runs OnRemoveComplete, which unsubscribes it
                        // and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    // The only field flag a row has is FldGoodsId, and it lands here.
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsWarehouseTemp item = value as GoodsWarehouseTemp;
            if (item != null)
                item.Changed -= new GoodsWarehouseTemp.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference placed again changes nothing, so the method returns before any
            // event.
            if (oldValue == newValue)
                return;

            GoodsWarehouseTemp oldItem = oldValue as GoodsWarehouseTemp;
            // Inside this method newItem names this local, not the inherited field.
            GoodsWarehouseTemp newItem = newValue as GoodsWarehouseTemp;
            if (oldItem != null)
                oldItem.Changed -= new GoodsWarehouseTemp.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsWarehouseTemp.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsWarehouseTemp.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
