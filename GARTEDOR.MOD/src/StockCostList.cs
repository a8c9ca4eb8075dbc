/*
 * Keeps a list of StockCost records wired to their Changed events. Inserts and assignments attach
 * Item_Changed, and removals and replacements detach it. Each of these marks the list modified and
 * raises ListChanged with the index. Item field changes mark the list modified and go to
 * OnItemChange, and edit flags settle the pending item held in newItem. VerifyEach checks every
 * record.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.StockCostList")]
    public class StockCostList : AbstractList<StockCost> {

        /// <summary>
        /// Returns the first failing item's message. An empty list yields true and a null message.
        /// </summary>
        public bool VerifyEach(out string err) {
            foreach(StockCost item in this) {
                if(!item.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }


        /// <summary>
        /// Detaches the handler from every item before the clear, so cleared records no longer
        /// report to this list.
        /// </summary>
        protected override void OnClear() {
            foreach(StockCost item in List) {
                if(item != null)
                    item.Changed -= new StockCost.ChangedHandler(Item_Changed);
            }
        }

        protected override void OnInsertComplete(int index, object value) {
            StockCost item = value as StockCost;
            if(item != null) {
                // Detaching first leaves a single subscription, even for an item that is already
                // attached. Delegates compare by target and method, so the new delegate instance
                // matches the old one.
                item.Changed -= new StockCost.ChangedHandler(Item_Changed);
                item.Changed += new StockCost.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// EndEdit on the pending new item commits it by clearing newItem. CancelEdit on it drops
        /// newItem and removes the item through List. BeginEdit, and edit flags from any other
        /// item, change nothing.
        /// </summary>
        private void Item_Changed(StockCost src, StockCost.EventFlag flag) {
            switch(flag) {
                case StockCost.EventFlag.BeginEdit:
                    break;
                case StockCost.EventFlag.EndEdit:
                    if(object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StockCost.EventFlag.CancelEdit:
                    if(object.ReferenceEquals(newItem, src)) {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value) {
            StockCost item = value as StockCost;
            if(item != null)
                item.Changed -= new StockCost.ChangedHandler(Item_Changed);
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Reference check, so re-assigning the same record to its slot raises nothing.
            if(oldValue != newValue) {
                StockCost oldItem = oldValue as StockCost;
                StockCost newItem = newValue as StockCost;
                if(oldItem != null)
                    oldItem.Changed -= new StockCost.ChangedHandler(Item_Changed);
                if(newItem != null) {
                    newItem.Changed -= new StockCost.ChangedHandler(Item_Changed);
                    newItem.Changed += new StockCost.ChangedHandler(Item_Changed);
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

    }

}
