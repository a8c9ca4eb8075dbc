/*
 * Holds StockQ items and forwards their changes and the list's own inserts, removals and
 * replacements to the base notifications OnItemChange and OnListChanged. Edit flags settle the
 * pending item held in newItem. No method here sets IsModified.
 */
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.StockQList")]
    public class StockQList : AbstractList<StockQ> {

        public StockQList() {

        }

        /// <summary>
        /// Adds every element of list through AddRange.
        /// </summary>
        public StockQList(IEnumerable<StockQ> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Casts each element to StockQ, so an element of another type throws InvalidCastException,
        /// while a null element passes the cast as null.
        /// </summary>
        public StockQList(IList list)
        {
            foreach(object obj in list)
            {
                Add((StockQ)obj);
            }
        }

        /// <summary>
        /// Detaches the handler from every item before the clear.
        /// </summary>
        protected override void OnClear() {
            foreach(StockQ item in List) {
                if(item != null)
                    item.Changed -= new StockQ.ChangedHandler(Item_Changed);
            }
        }

        protected override void OnInsertComplete(int index, object value) {
            StockQ item = value as StockQ;
            // Each insertion adds one subscription to Item_Changed, with no removal beforehand.
            if(item != null)
                item.Changed += new StockQ.ChangedHandler(Item_Changed);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// EndEdit on the pending new item clears newItem. CancelEdit on it clears newItem and
        /// removes the item through List. Field flags are forwarded to OnItemChange.
        /// </summary>
        private void Item_Changed(StockQ src, StockQ.EventFlag flag) {
            switch(flag) {
                case StockQ.EventFlag.BeginEdit:
                    break;
                case StockQ.EventFlag.EndEdit:
                    if(object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StockQ.EventFlag.CancelEdit:
                    if(object.ReferenceEquals(newItem, src)) {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                default:
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value) {
            StockQ item = value as StockQ;
            if(item != null)
                item.Changed -= new StockQ.ChangedHandler(Item_Changed);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Reference comparison, so placing the same item back in its slot does nothing. A new
            // item is attached without being detached first.
            if(oldValue != newValue) {
                StockQ oldItem = oldValue as StockQ;
                StockQ newItem = newValue as StockQ;
                if(oldItem != null)
                    oldItem.Changed -= new StockQ.ChangedHandler(Item_Changed);
                if(newItem != null)
                    newItem.Changed += new StockQ.ChangedHandler(Item_Changed);
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }


    }

}
