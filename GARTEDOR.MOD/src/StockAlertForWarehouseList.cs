/*
 * Keeps a list of StockAlertForWarehouse items wired to their edit events. Each item that is
 * inserted or assigned into a slot gets the list's Item_Changed handler, and removal, replacement
 * or clearing takes it off again. Item events then drive the list: field changes set IsModified
 * and are passed on through OnItemChange, while EndEdit and CancelEdit settle the pending newItem,
 * and a cancelled pending item is taken back out of the list. Every insert, remove and set also
 * marks the list modified and raises ListChanged with the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockAlertForWarehouseList")]
    public class StockAlertForWarehouseList : AbstractList<StockAlertForWarehouse>
    {

        public StockAlertForWarehouseList()
        {
        }

        protected override void OnClear()
        {
            // Reads this.List, so it can only unhook items while they are still present. It
            // neither sets IsModified nor raises ListChanged.
            foreach (StockAlertForWarehouse item in this.List)
                if (item != null)
                    item.Changed -= new StockAlertForWarehouse.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StockAlertForWarehouse item = value as StockAlertForWarehouse;
            if (item != null)
            {
                // Detaching before attaching leaves exactly one subscription even if the item was
                // already hooked, because removing an absent equal delegate does nothing. An item
                // held at two indexes therefore has one handler, and removing either copy unhooks
                // it for both.
                item.Changed -= new StockAlertForWarehouse.ChangedHandler(Item_Changed);
                item.Changed += new StockAlertForWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StockAlertForWarehouse src, StockAlertForWarehouse.EventFlag flag)
        {
            switch (flag)
            {
                case StockAlertForWarehouse.EventFlag.BeginEdit:
                    break;
                case StockAlertForWarehouse.EventFlag.EndEdit:
                    // EndEdit commits the pending row: it stops being newItem but stays in the
                    // list. BeginEdit needs no action here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StockAlertForWarehouse.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Clearing newItem before the removal means the pending slot is already
                        // empty while the list reacts to the removal. CancelEdit on any item that
                        // is not newItem leaves it in place.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag is a field change on the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StockAlertForWarehouse item = value as StockAlertForWarehouse;
            if (item != null)
                item.Changed -= new StockAlertForWarehouse.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: putting the same instance back into its slot raises
            // nothing and keeps its single subscription.
            if (oldValue == newValue)
                return;

            StockAlertForWarehouse oldItem = oldValue as StockAlertForWarehouse;
            // This local hides the newItem field for the rest of the method, so the pending item
            // is untouched by a set.
            StockAlertForWarehouse newItem = newValue as StockAlertForWarehouse;
            if (oldItem != null)
                oldItem.Changed -= new StockAlertForWarehouse.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StockAlertForWarehouse.ChangedHandler(Item_Changed);
                newItem.Changed += new StockAlertForWarehouse.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
