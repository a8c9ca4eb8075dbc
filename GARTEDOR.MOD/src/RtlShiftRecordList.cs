/*
 * Keeps a list of RtlShiftRecord entities in step with their edits. Each item in the list is
 * subscribed to its Changed event, and insert, remove and replace move that subscription, set
 * IsModified and raise a matching ListChanged notice. Field changes in any item mark the list
 * modified and go on to OnItemChange, while a cancelled edit of the item held in newItem removes
 * that item. VerifyEach checks items in order and stops at the first failure.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization.Formatters.Binary;
namespace GARTEDOR.MOD {
    /// <summary>
    /// RtlShiftRecordList
    /// RtlShiftRecordList
    /// </summary>
    [JavaClass("GARTEDOR.MOD.RtlShiftRecordList")]
    public class RtlShiftRecordList : AbstractList<RtlShiftRecord> {
        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="err">错误信息</param>
        /// <returns>成功或失败</returns>
        public bool VerifyEach(out string err) {
            // An empty list passes with err null; otherwise err is the message of the first item
            // that fails.
            foreach (RtlShiftRecord item in this) {
                if (!item.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }
        protected override void OnClear() {
            // Drops this list's handler from every item still held, so cleared records stop
            // reporting into the list.
            foreach (RtlShiftRecord src in List) {
                if (src != null) src.Changed -= Item_Changed;
            }
        }

        protected override void OnInsertComplete(int index, object value) {
            RtlShiftRecord src = value as RtlShiftRecord;
            if (src != null) {
                // Removing before adding leaves exactly one subscription from this list even if
                // the item already had one.
                src.Changed -= Item_Changed;
                src.Changed += Item_Changed;
            }
            IsModified = true;
            OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(RtlShiftRecord src, RtlShiftRecord.EventFlag flag) {
            switch (flag) {
            case RtlShiftRecord.EventFlag.BeginEdit:
                break;
            case RtlShiftRecord.EventFlag.EndEdit:
                // An item that finishes its edit is no longer the pending new item, so it stays in
                // the list.
                if (ReferenceEquals(newItem, src)) newItem = null;
                break;
            case RtlShiftRecord.EventFlag.CancelEdit:
                // Cancelling the edit of the pending new item takes it back out of the list;
                // cancelled edits on other items leave membership as it is.
                if (ReferenceEquals(newItem, src)) {
                    newItem = null;
                    List.Remove(src);
                }
                break;
            default:
                IsModified = true; OnItemChange(src);
                break;
            }
        }

        protected override void OnRemoveComplete(int index, object value) {
            RtlShiftRecord src = value as RtlShiftRecord;
            if (src != null) src.Changed -= Item_Changed;
            IsModified = true;
            OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // A reference comparison: storing the same instance at the index again changes nothing
            // and raises no event.
            if (oldValue != newValue) {
                RtlShiftRecord src;
                RtlShiftRecord dst;
                src = oldValue as RtlShiftRecord;
                dst = newValue as RtlShiftRecord;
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
