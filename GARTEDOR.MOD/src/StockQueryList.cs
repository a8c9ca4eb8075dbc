/*
 * Keeps StockQuery items subscribed to their Changed event while they sit in the list, and raises
 * list-change notifications for inserts, removals and replacements. Edit events from items go to
 * Item_Changed, which clears newItem on end or cancel of its edit and drops a cancelled newItem
 * from the list.
 */
using System.ComponentModel;
using System.Collections.Generic;
using GARTEDOR;

namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.StockQueryList")]
    public class StockQueryList 
        : AbstractList<StockQuery>
    {
        /// <summary>
        /// Detaches the handler from each non-null item, so cleared items stop calling
        /// Item_Changed.
        /// </summary>
        protected override void OnClear() {
            foreach (StockQuery item in List) {
                if (item != null) item.Changed -= Item_Changed;
            }
        }
        
        protected override void OnInsertComplete(int index, object value) {
            var item = value as StockQuery;
            if (item != null) item.Changed += Item_Changed;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        
        private void Item_Changed(StockQuery src, StockQuery.EventFlag flag) {
            switch (flag) {
                case StockQuery.EventFlag.BeginEdit: break;
                // Ending newItem's edit only forgets the reference; the item stays in the list.
                case StockQuery.EventFlag.EndEdit: if (object.ReferenceEquals(newItem, src)) newItem = null; break;
                case StockQuery.EventFlag.CancelEdit:
                    // A cancel from any item other than newItem is ignored.
                    if (object.ReferenceEquals(newItem, src)) {
                        newItem = null;
                        this.List.Remove(src); 
                    }
                    break;
                // Any flag other than the three edit flags is passed on to OnItemChange.
                default:
                    OnItemChange(src);
                    break;
            }
        }

       protected override void OnRemoveComplete(int index, object value) {
            var item = value as StockQuery;
            if (item != null) item.Changed -= Item_Changed;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

       protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // The comparison is by reference, so setting the same item again neither subscribes it
            // twice nor raises ItemChanged.
            if (oldValue != newValue) {
                var o = oldValue as StockQuery;
                var n = newValue as StockQuery;
                if (o != null) o.Changed -= Item_Changed;
                if (n != null) n.Changed += Item_Changed;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

    }
}
