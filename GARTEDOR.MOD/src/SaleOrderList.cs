/*
 * Holds SaleOrder entities and forwards their edits as list notifications. Each item is subscribed
 * to Changed while it is in the list, and insert, remove and replace set IsModified and raise
 * ListChanged with the affected index. Field changes in an item also set IsModified and go to
 * OnItemChange, while cancelling the edit of the item held in newItem takes that item back out.
 * VerifyEach checks items until the first failure.
 */
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
namespace GARTEDOR.MOD {
    /// <summary>
    /// 订单列表
    /// 订单列表
    /// </summary>
    [JavaClass("GARTEDOR.MOD.SaleOrderList")]
    public class SaleOrderList : AbstractList<SaleOrder> {
        /// <summary>
        /// 订单列表
        /// </summary>
        public SaleOrderList() {
        }

        /// <summary>
        /// 订单列表
        /// </summary>
        public SaleOrderList(IEnumerable<SaleOrder> list) {
            AddRange(list);
        }

        /// <summary>
        /// 订单列表
        /// </summary>
        public SaleOrderList(IList list) {
            // The foreach casts each element to SaleOrder, so a non-SaleOrder element throws
            // InvalidCastException partway through, after earlier elements were already added.
            // Null elements pass the cast and are added as null.
            foreach (SaleOrder item in list)
                Add(item);
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="err">错误信息</param>
        /// <returns>成功或失败</returns>
        public bool VerifyEach(out string err) {
            // Stops at the first order that fails Verify and returns its message; an empty list
            // returns true with err null.
            foreach (SaleOrder item in this) {
                if (!item.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }
        protected override void OnClear() {
            foreach (SaleOrder src in List) {
                if (src != null) src.Changed -= Item_Changed;
            }
        }

        protected override void OnInsertComplete(int index, object value) {
            SaleOrder src = value as SaleOrder;
            if (src != null) {
                // Unsubscribing first keeps a single subscription per item even when it was
                // already subscribed.
                src.Changed -= Item_Changed;
                src.Changed += Item_Changed;
            }
            IsModified = true;
            OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(SaleOrder src, SaleOrder.EventFlag flag) {
            switch (flag) {
            case SaleOrder.EventFlag.BeginEdit:
                break;
            case SaleOrder.EventFlag.EndEdit:
                if (ReferenceEquals(newItem, src)) newItem = null;
                break;
            case SaleOrder.EventFlag.CancelEdit:
                // Only the pending new item is removed on cancel; other cancelled edits leave the
                // list unchanged.
                if (ReferenceEquals(newItem, src)) {
                    newItem = null;
                    List.Remove(src);
                }
                break;
            default:
                // Any field flag marks the whole list modified before the change is passed on.
                IsModified = true; OnItemChange(src);
                break;
            }
        }

        protected override void OnRemoveComplete(int index, object value) {
            SaleOrder src = value as SaleOrder;
            if (src != null) src.Changed -= Item_Changed;
            IsModified = true;
            OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Reference comparison: putting the same instance back at the index changes nothing
            // and raises no event.
            if (oldValue != newValue) {
                SaleOrder src;
                SaleOrder dst;
                src = oldValue as SaleOrder;
                dst = newValue as SaleOrder;
                if (src != null) src.Changed -= Item_Changed;
                if (dst != null) {
                    dst.Changed -= Item_Changed;
                    dst.Changed += Item_Changed;
                }
                IsModified = true;
                OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemChanged, index));
            }
        }
    }
}
