/*
 * Keeps a typed list of promotion warehouse lines and tracks changes to both the list and its
 * items. Items entering through insert or set get exactly one Item_Changed subscription, which is
 * removed again on remove, replace or clear. Item field changes set IsModified and call
 * OnItemChange. Structural changes set IsModified and raise ListChanged with the index. A pending
 * newItem is kept when its edit ends and removed when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPromotionWarehouseList")]
    public class RetailPromotionWarehouseList : AbstractList<RetailPromotionWarehouse>
    {

        public RetailPromotionWarehouseList()
        {
        }

        /// <summary>
        /// Only unsubscribes the non-null items still in List. IsModified and ListChanged are left
        /// alone.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailPromotionWarehouse item in this.List)
                if (item != null)
                    item.Changed -= new RetailPromotionWarehouse.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailPromotionWarehouse item = value as RetailPromotionWarehouse;
            if (item != null)
            {
                // Unsubscribing first ensures one handler per item, so a field change never
                // reaches Item_Changed twice.
                item.Changed -= new RetailPromotionWarehouse.ChangedHandler(Item_Changed);
                item.Changed += new RetailPromotionWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit steps decide whether the pending new item survives; field flags mark the list
        /// modified.
        /// </summary>
        void Item_Changed(RetailPromotionWarehouse src, RetailPromotionWarehouse.EventFlag flag)
        {
            switch (flag)
            {
                case RetailPromotionWarehouse.EventFlag.BeginEdit:
                    break;
                case RetailPromotionWarehouse.EventFlag.EndEdit:
                    // Ending the edit of the pending item only clears newItem, keeping the item in
                    // place.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailPromotionWarehouse.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before the cancelled item is removed from List.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // IsModified is set before OnItemChange runs.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// Detaches the removed item and reports ItemDeleted at the position it held.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            RetailPromotionWarehouse item = value as RetailPromotionWarehouse;
            if (item != null)
                item.Changed -= new RetailPromotionWarehouse.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The == on object compares references, so a value-equal but different instance still
            // goes through the rewiring below.
            if (oldValue == newValue)
                return;

            RetailPromotionWarehouse oldItem = oldValue as RetailPromotionWarehouse;
            // This local is separate from the newItem tested in Item_Changed, and that reference
            // is not changed here.
            RetailPromotionWarehouse newItem = newValue as RetailPromotionWarehouse;
            if (oldItem != null)
                oldItem.Changed -= new RetailPromotionWarehouse.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailPromotionWarehouse.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailPromotionWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
