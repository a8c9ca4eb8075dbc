/*
 * Keeps a list of wholesale special-price rows and relays each row's changes to the list. Insert
 * and set subscribe Item_Changed to the row's Changed event, and remove and clear unsubscribe it.
 * Field changes mark the list modified and go to OnItemChange. EndEdit and CancelEdit settle the
 * row held as newItem, and cancelling that row takes it out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.WholeSaleSpePriceList")]
    public class WholeSaleSpePriceList : AbstractList<WholeSaleSpePrice>
    {

        public WholeSaleSpePriceList()
        {
        }

        public bool IsGoodsIdCustomerTypeIdDuplicate()
        {
            WholeSaleSpePrice obj;
            return IsGoodsIdCustomerTypeIdDuplicate(out obj);
        }

        public bool IsGoodsIdCustomerTypeIdDuplicate(out WholeSaleSpePrice obj)
        {
            // Rows are keyed on the pair GoodsId and CustomerTypeId, and obj receives whatever row
            // base.IsDuplicate reports for a repeated pair.
            return base.IsDuplicate(out obj, item => new object[] { item.GoodsId, item.CustomerTypeId });
        }

        protected override void OnClear()
        {
            // Every row is unsubscribed before the clear so that cleared rows no longer reach this
            // list; null entries are skipped.
            foreach (WholeSaleSpePrice item in this.List)
                if (item != null)
                    item.Changed -= new WholeSaleSpePrice.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            WholeSaleSpePrice item = value as WholeSaleSpePrice;
            if (item != null)
            {
                // Removing first keeps a single subscription per row, even when the same row is
                // inserted twice. Removing a handler that was never added does nothing, and a new
                // delegate to the same method on this list matches the one already added.
                item.Changed -= new WholeSaleSpePrice.ChangedHandler(Item_Changed);
                item.Changed += new WholeSaleSpePrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(WholeSaleSpePrice src, WholeSaleSpePrice.EventFlag flag)
        {
            switch (flag)
            {
                case WholeSaleSpePrice.EventFlag.BeginEdit:
                    break;
                case WholeSaleSpePrice.EventFlag.EndEdit:
                    // EndEdit on the pending new row commits it: the row stays in the list and
                    // newItem is released.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case WholeSaleSpePrice.EventFlag.CancelEdit:
                    // CancelEdit on the pending new row takes it out of the list, while a cancel
                    // on any other row leaves the list as it is.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every other flag counts as a change, CloumnGoodsNo included, so one
                    // goods-number edit reaches OnItemChange twice.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            WholeSaleSpePrice item = value as WholeSaleSpePrice;
            if (item != null)
                item.Changed -= new WholeSaleSpePrice.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference to a slot changes nothing, so there is no
            // resubscription and no ItemChanged event.
            if (oldValue == newValue)
                return;

            WholeSaleSpePrice oldItem = oldValue as WholeSaleSpePrice;
            // This local newItem is the incoming row, not the newItem reference that Item_Changed
            // uses.
            WholeSaleSpePrice newItem = newValue as WholeSaleSpePrice;
            if (oldItem != null)
                oldItem.Changed -= new WholeSaleSpePrice.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new WholeSaleSpePrice.ChangedHandler(Item_Changed);
                newItem.Changed += new WholeSaleSpePrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
