/*
 * Keeps a list of Stock items hooked to their Changed events and reports inserts, removals and
 * slot assignments as ListChanged events, marking the list modified each time. Two constructors
 * fill the list from a generic sequence or an untyped IList. Field changes on an item are
 * forwarded through OnItemChange. A cancelled edit on the pending newItem removes that item, while
 * a committed one just clears newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockList")]
    public class StockList : AbstractList<Stock>
    {

        public StockList()
        {
        }

        public StockList(System.Collections.Generic.IEnumerable<Stock> list)
        {
            // A null sequence is passed straight to AddRange.
            AddRange(list);
        }

        public StockList(System.Collections.IList list)
        {
            // The foreach casts each element to Stock, so a non-Stock element throws
            // InvalidCastException part-way through, leaving earlier elements added. Null elements
            // pass the cast, and a null list throws.
            foreach (Stock item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Works only while the items are still in List, and raises no ListChanged of its own.
            foreach (Stock item in this.List)
                if (item != null)
                    item.Changed -= new Stock.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Stock item = value as Stock;
            if (item != null)
            {
                // Detaching first keeps one handler per instance, so an item inserted twice is
                // notified once and loses its handler when either copy is removed.
                item.Changed -= new Stock.ChangedHandler(Item_Changed);
                item.Changed += new Stock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Stock src, Stock.EventFlag flag)
        {
            switch (flag)
            {
                case Stock.EventFlag.BeginEdit:
                    break;
                case Stock.EventFlag.EndEdit:
                    // Commit of the pending item: it stays in the list and stops being newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Stock.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancel of the pending item takes it back out; cancels on other items
                        // change nothing.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field changes mark the list modified and go to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Stock item = value as Stock;
            if (item != null)
                item.Changed -= new Stock.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compared by reference, so only a different instance triggers the rewiring and event
            // below.
            if (oldValue == newValue)
                return;

            Stock oldItem = oldValue as Stock;
            // Hides the newItem field, which a set leaves alone.
            Stock newItem = newValue as Stock;
            if (oldItem != null)
                oldItem.Changed -= new Stock.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Stock.ChangedHandler(Item_Changed);
                newItem.Changed += new Stock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
