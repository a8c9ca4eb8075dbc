/*
 * Keeps a list of SysOnlineUser items and subscribes Item_Changed to each item's Changed event
 * when the item is inserted or set in. It unsubscribes on remove, set and clear. Every structural
 * change sets IsModified and raises ListChanged. Item edit notices maintain newItem, and field
 * changes go to OnItemChange.
 */
using GARTEDOR_MOD = GARTEDOR.MOD;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD {
    
    [ JavaClass("GARTEDOR.MOD.SysOnlineUserList") ]
    public class SysOnlineUserList: GARTEDOR.MOD.AbstractList<GARTEDOR.MOD.SysOnlineUser> {
        
        /// <summary>
        /// Stops at the first failing item and returns that item's message. An empty list returns
        /// true with a null err.
        /// </summary>
        public bool VerifyEach(out string err) {
            foreach (SysOnlineUser src in this) {
                if (src.Verify(out err) == false) return false;
            }
            err = null;
            return true;
        }
        
        protected override void OnClear() {
            // Unsubscribes every item before the list empties; null entries are skipped.
            foreach (SysOnlineUser item in List) if (item != null) item.Changed -= new SysOnlineUser.ChangedHandler(Item_Changed);
        }
        
        protected override void OnInsertComplete(int index, object value) {
            SysOnlineUser item = (value as SysOnlineUser);
            if (item != null) {
                // Removing before adding leaves exactly one subscription even if this item was
                // already subscribed.
                item.Changed -= new SysOnlineUser.ChangedHandler(Item_Changed);
                item.Changed += new SysOnlineUser.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        private void Item_Changed(SysOnlineUser src, SysOnlineUser.EventFlag flag) {
            switch (flag) {
                case SysOnlineUser.EventFlag.BeginEdit:
                    break;
				case SysOnlineUser.EventFlag.EndEdit:
                    // Ending the edit on the item held in newItem clears the field and keeps the
                    // item in the list.
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                case SysOnlineUser.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src)) {
                        newItem = null;
                        // Cancelling the edit on newItem removes it from List, which runs
                        // OnRemoveComplete, unsubscribes the item and raises ItemDeleted.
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
            SysOnlineUser item = (value as SysOnlineUser);
            if (item != null) item.Changed -= new SysOnlineUser.ChangedHandler(Item_Changed);
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Assigning the same reference to a slot raises nothing and keeps its subscription.
            if (oldValue != newValue) {
                SysOnlineUser oldItem = (oldValue as SysOnlineUser);
                SysOnlineUser newItem = (newValue as SysOnlineUser);
                if (oldItem != null) oldItem.Changed -= new SysOnlineUser.ChangedHandler(Item_Changed);
                if (newItem != null) {
                    newItem.Changed -= new SysOnlineUser.ChangedHandler(Item_Changed);
                    newItem.Changed += new SysOnlineUser.ChangedHandler(Item_Changed);
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
			}
		}
    }
}
