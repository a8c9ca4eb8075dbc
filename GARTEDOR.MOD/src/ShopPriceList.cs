/*
 * Keeps a list of ShopPrice records wired to their Changed events. Each inserted or assigned item
 * gets Item_Changed attached, and removed or replaced items have it detached. Each insert, removal
 * or replacement marks the list modified and raises ListChanged with the affected index. Item
 * field changes also mark the list modified and go to OnItemChange, while edit flags settle the
 * pending item held in newItem. VerifyEach and IsBrandIdDuplicate check the contents.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.ShopPriceList")]
    public class ShopPriceList : AbstractList<ShopPrice> {

        /// <summary>
        /// Stops at the first item that fails and returns that item's message. An empty list
        /// returns true with a null message.
        /// </summary>
        public bool VerifyEach(out string err) {
            foreach(ShopPrice item in this) {
                if(!item.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }

        public bool IsBrandIdDuplicate() {
            ShopPrice obj;
            return IsBrandIdDuplicate(out obj);
        }

        /// <summary>
        /// Uses BrandId alone as the duplicate key for the base IsDuplicate, which reports a
        /// matching item through obj.
        /// </summary>
        public bool IsBrandIdDuplicate(out ShopPrice obj) {
            return IsDuplicate(out obj, delegate(ShopPrice item) {
                return new object[] { item.BrandId };
            });
        }


        /// <summary>
        /// Detaches the handler from every item before the clear, so cleared items stop notifying
        /// this list.
        /// </summary>
        protected override void OnClear() {
            foreach(ShopPrice item in List) {
                if(item != null)
                    item.Changed -= new ShopPrice.ChangedHandler(Item_Changed);
            }
        }

        protected override void OnInsertComplete(int index, object value) {
            ShopPrice item = value as ShopPrice;
            if(item != null) {
                // Removing first leaves exactly one subscription, even if the item is already
                // attached. Delegate removal matches on target and method, so a freshly created
                // delegate still detaches the earlier one.
                item.Changed -= new ShopPrice.ChangedHandler(Item_Changed);
                item.Changed += new ShopPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// EndEdit on the pending new item commits it by clearing newItem. CancelEdit on that item
        /// clears newItem and removes the item through List. Other edit flags are ignored.
        /// </summary>
        private void Item_Changed(ShopPrice src, ShopPrice.EventFlag flag) {
            switch(flag) {
                case ShopPrice.EventFlag.BeginEdit:
                    break;
                case ShopPrice.EventFlag.EndEdit:
                    if(object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ShopPrice.EventFlag.CancelEdit:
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
            ShopPrice item = value as ShopPrice;
            if(item != null)
                item.Changed -= new ShopPrice.ChangedHandler(Item_Changed);
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Compares references, so writing the same item back into its own slot changes nothing
            // and raises nothing.
            if(oldValue != newValue) {
                ShopPrice oldItem = oldValue as ShopPrice;
                ShopPrice newItem = newValue as ShopPrice;
                if(oldItem != null)
                    oldItem.Changed -= new ShopPrice.ChangedHandler(Item_Changed);
                if(newItem != null) {
                    newItem.Changed -= new ShopPrice.ChangedHandler(Item_Changed);
                    newItem.Changed += new ShopPrice.ChangedHandler(Item_Changed);
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

    }

}
