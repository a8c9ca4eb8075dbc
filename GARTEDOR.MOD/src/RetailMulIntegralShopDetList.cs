/*
 * Keeps a typed list of RetailMulIntegralShopDet rows in step with their edits and can report a
 * repeated warehouse. Insert and replace subscribe the list to each row's Changed event, while
 * removal and clear unsubscribe it, and every insert, removal or replacement marks the list
 * modified and raises ListChanged. Item_Changed forwards field changes as list modifications and
 * settles the commit or cancel of a pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailMulIntegralShopDetList")]
    public class RetailMulIntegralShopDetList : AbstractList<RetailMulIntegralShopDet>
    {

        public RetailMulIntegralShopDetList()
        {
        }

        /// <summary>
        /// Convenience form that discards which row collided.
        /// </summary>
        public bool IsWarehouseIdDuplicate()
        {
            RetailMulIntegralShopDet obj;
            return IsWarehouseIdDuplicate(out obj);
        }

        /// <summary>
        /// Hands WarehouseId to the base IsDuplicate as the only key, so two rows with the same
        /// warehouse but different names or ids count as duplicates. Since setters trim, "W1 " and
        /// "W1" give the same key.
        /// </summary>
        public bool IsWarehouseIdDuplicate(out RetailMulIntegralShopDet obj)
        {
            return base.IsDuplicate(out obj, item => new object[] { item.WarehouseId });
        }

        /// <summary>
        /// Only detaches handlers; it raises no ListChanged and does not mark the list modified.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailMulIntegralShopDet item in this.List)
                if (item != null)
                    item.Changed -= new RetailMulIntegralShopDet.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailMulIntegralShopDet item = value as RetailMulIntegralShopDet;
            if (item != null)
            {
                // Unsubscribing first means a row this list already listens to does not get a
                // second handler.
                item.Changed -= new RetailMulIntegralShopDet.ChangedHandler(Item_Changed);
                item.Changed += new RetailMulIntegralShopDet.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailMulIntegralShopDet src, RetailMulIntegralShopDet.EventFlag flag)
        {
            switch (flag)
            {
                case RetailMulIntegralShopDet.EventFlag.BeginEdit:
                    break;
                case RetailMulIntegralShopDet.EventFlag.EndEdit:
                    // A committed pending row stops being pending.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailMulIntegralShopDet.EventFlag.CancelEdit:
                    // A cancelled pending row is taken back out of the list.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags mark the list modified and pass the row to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailMulIntegralShopDet item = value as RetailMulIntegralShopDet;
            if (item != null)
                item.Changed -= new RetailMulIntegralShopDet.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference stored again is ignored, with no handler moved and no
            // notification raised.
            if (oldValue == newValue)
                return;

            RetailMulIntegralShopDet oldItem = oldValue as RetailMulIntegralShopDet;
            // This local is separate from the pending newItem used by Item_Changed.
            RetailMulIntegralShopDet newItem = newValue as RetailMulIntegralShopDet;
            if (oldItem != null)
                oldItem.Changed -= new RetailMulIntegralShopDet.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailMulIntegralShopDet.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailMulIntegralShopDet.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
