/*
 * Keeps a list of SelectBarcodeStockQuery items tied into the list's own change tracking.
 * Item_Changed is attached when an item enters the list by insert or replace. It is detached when
 * the item leaves by remove, replace or clear, so only current members report back. Every insert,
 * remove or replace, and every field change reported by an item, sets IsModified. Inserts, removes
 * and replaces also raise a ListChangedEventArgs carrying the affected index. Item_Changed also
 * settles the pending newItem: ending its edit keeps it in the list, while cancelling its edit
 * takes it back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SelectBarcodeStockQueryList")]
    public class SelectBarcodeStockQueryList : AbstractList<SelectBarcodeStockQuery>
    {

        public SelectBarcodeStockQueryList()
        {
        }

        /// <summary>
        /// Walks the items still present and detaches the handler from each one, so items that are
        /// cleared out stop flagging this list. Null slots are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (SelectBarcodeStockQuery item in this.List)
                if (item != null)
                    item.Changed -= new SelectBarcodeStockQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SelectBarcodeStockQuery item = value as SelectBarcodeStockQuery;
            if (item != null)
            {
                // Detaching before attaching means an item that is already subscribed, such as one
                // inserted twice, still carries the handler only once.
                item.Changed -= new SelectBarcodeStockQuery.ChangedHandler(Item_Changed);
                item.Changed += new SelectBarcodeStockQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SelectBarcodeStockQuery src, SelectBarcodeStockQuery.EventFlag flag)
        {
            // BeginEdit needs nothing here, because the item has not changed any field yet.
            switch (flag)
            {
                case SelectBarcodeStockQuery.EventFlag.BeginEdit:
                    break;
                case SelectBarcodeStockQuery.EventFlag.EndEdit:
                    // Only the pending newItem is affected; EndEdit on any other item leaves the
                    // list as it is.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SelectBarcodeStockQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing through List runs OnRemoveComplete, which unhooks src, sets
                        // IsModified and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every other flag is a field flag, so the list counts it as a real change.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SelectBarcodeStockQuery item = value as SelectBarcodeStockQuery;
            if (item != null)
                item.Changed -= new SelectBarcodeStockQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: putting the same instance back into its own slot
            // raises no event and leaves IsModified alone.
            if (oldValue == newValue)
                return;

            SelectBarcodeStockQuery oldItem = oldValue as SelectBarcodeStockQuery;
            // This local holds the incoming element and is separate from the list's newItem used
            // in Item_Changed.
            SelectBarcodeStockQuery newItem = newValue as SelectBarcodeStockQuery;
            if (oldItem != null)
                oldItem.Changed -= new SelectBarcodeStockQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SelectBarcodeStockQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SelectBarcodeStockQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
