/*
 * Holds the detail rows of an in/out-stock record and keeps the list in step with their edits.
 * Handlers are attached when items are inserted or set and detached when they are removed or
 * cleared; an item's field changes mark the list modified, and a cancelled edit of the list's
 * pending new item removes that item again.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD {
    #region Business

    /// <summary>
    /// 出入库详细列表
    /// </summary>
    [JavaClass("GARTEDOR.MOD.StoIoSqnDetailList")]
    public class StoIoSqnDetailList : AbstractList<StoIoSqnDetail> {

        /// <summary>
        /// Creates an empty list.
        /// </summary>
        public StoIoSqnDetailList() {
        }

        public StoIoSqnDetailList(IEnumerable<StoIoSqnDetail> list) {
            // Adds the items through AddRange, so they go through the same insert handling as
            // single adds.
            AddRange(list);
        }

        public StoIoSqnDetailList(IList list) {
            // Each element is cast to StoIoSqnDetail during the loop; an element of another type
            // throws InvalidCastException.
            foreach (StoIoSqnDetail item in list) Add(item);
        }

        /// <summary>
        /// 检查 详细列表的每一项
        /// </summary>
        /// <returns></returns>
        public bool VerifyEach(out string err) {
            // Stops at the first invalid item and returns its message; an empty list is valid.
            foreach (StoIoSqnDetail item in this) {
                if (!item.Verify(out err)) return false;
            }
            err = null;
            return true;
        }
        protected override void OnClear() {
            foreach (StoIoSqnDetail item in List) {
                if (item != null) item.Changed -= Item_Changed;
            }
        }
        protected override void OnInsertComplete(int index, object value) {
            StoIoSqnDetail item = value as StoIoSqnDetail;
            if (item != null) {
                // Detaching before attaching keeps a single subscription when the same item is
                // inserted again.
                item.Changed -= Item_Changed;
                item.Changed += Item_Changed;
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        private void Item_Changed(StoIoSqnDetail src, StoIoSqnDetail.EventFlag flag) {
            switch (flag) {
                case StoIoSqnDetail.EventFlag.BeginEdit:
                    break;
                case StoIoSqnDetail.EventFlag.EndEdit:
                    // A committed pending new item simply stays in the list.
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                case StoIoSqnDetail.EventFlag.CancelEdit:
                    // Cancelling the pending new item's edit takes it back out of the list.
                    if (object.ReferenceEquals(newItem, src)) {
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
            StoIoSqnDetail item = value as StoIoSqnDetail;
            if (item != null) item.Changed -= Item_Changed;
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Replacing an element with the same reference triggers neither resubscription nor
            // notification.
            if (oldValue != newValue) {
                StoIoSqnDetail old = oldValue as StoIoSqnDetail;
                StoIoSqnDetail nw = newValue as StoIoSqnDetail;
                if (old != null) old.Changed -= Item_Changed;
                if (nw != null) {
                    nw.Changed -= Item_Changed;
                    nw.Changed += Item_Changed;
                }
                IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }

    }

    #endregion
}
