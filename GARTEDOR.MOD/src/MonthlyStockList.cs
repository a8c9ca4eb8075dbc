/*
 * Keeps a list of MonthlyStock items subscribed to their Changed events, so that any field change
 * in an item marks the list modified and is handed to OnItemChange. Insert and set hook the item
 * and raise a ListChanged notice for its index, while remove and clear unhook it. Item_Changed
 * ignores BeginEdit, releases newItem on its EndEdit, and on its CancelEdit also removes that item
 * from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.MonthlyStockList")]
    public class MonthlyStockList : AbstractList<MonthlyStock>
    {

        public MonthlyStockList()
        {
        }

        protected override void OnClear()
        {
            // Null entries are skipped; the method only unhooks and raises no ListChanged.
            foreach (MonthlyStock item in this.List)
                if (item != null)
                    item.Changed -= new MonthlyStock.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            MonthlyStock item = value as MonthlyStock;
            if (item != null)
            {
                // Unsubscribing first means a repeated insert of the same item still leaves one
                // handler, not two.
                item.Changed -= new MonthlyStock.ChangedHandler(Item_Changed);
                item.Changed += new MonthlyStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(MonthlyStock src, MonthlyStock.EventFlag flag)
        {
            switch (flag)
            {
                case MonthlyStock.EventFlag.BeginEdit:
                    break;
                case MonthlyStock.EventFlag.EndEdit:
                    // The ended edit on the item held in newItem keeps the item and just clears
                    // the reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case MonthlyStock.EventFlag.CancelEdit:
                    // Only the item held in newItem is taken out on cancel; other items keep their
                    // place.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached by the Fld flags, which mark the list modified and pass the item to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            MonthlyStock item = value as MonthlyStock;
            if (item != null)
                item.Changed -= new MonthlyStock.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references, so resetting an index to the instance it already holds raises
            // no event.
            if (oldValue == newValue)
                return;

            MonthlyStock oldItem = oldValue as MonthlyStock;
            // This local hides the newItem field used by Item_Changed and leaves that field as it
            // is.
            MonthlyStock newItem = newValue as MonthlyStock;
            if (oldItem != null)
                oldItem.Changed -= new MonthlyStock.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new MonthlyStock.ChangedHandler(Item_Changed);
                newItem.Changed += new MonthlyStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
