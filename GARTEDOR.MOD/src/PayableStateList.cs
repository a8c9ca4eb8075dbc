/*
 * Keeps a list of status records wired to their change events. A record added or set into the list
 * gets Item_Changed attached once, and removal, replacement or clearing detaches it. Inserts,
 * removals, replacements and item field changes mark the list modified and raise notifications,
 * while an item's EndEdit or CancelEdit settles a pending new item.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// 应收应付账款状态
    /// </summary>
    [JavaClass("GARTEDOR.MOD.PayableStateList")]
    public class PayableStateList : AbstractList<PayableState>
    {
        /// <summary>
        /// 逐一校验数据，在保存前调用
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (PayableState val in this)
            {
                // Stops at the first invalid record and passes its message out; an empty list
                // returns true with err null.
                if (!val.Verify(out err)) return false;
            }
            err = null;
            return true;
        }
        protected override void OnClear()
        {
            foreach (PayableState item in List)
            {
                // Unhooks each non-null record so cleared records stop reporting here; this hook
                // sets no IsModified and raises no list change.
                if (item != null) item.Changed -= new PayableState.ChangedHandler(Item_Changed);
            }
        }
        protected override void OnInsertComplete(int index, object value)
        {
            PayableState val = value as PayableState;
            if (val != null)
            {
                // Removing before adding leaves exactly one subscription even if the record was
                // already attached; delegates from the same method and target compare equal, so -=
                // with a new instance works.
                val.Changed -= new PayableState.ChangedHandler(Item_Changed);
                val.Changed += new PayableState.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        void Item_Changed(PayableState src, PayableState.EventFlag flag)
        {
            switch (flag)
            {
                case PayableState.EventFlag.BeginEdit:
                    break;
                case PayableState.EventFlag.EndEdit:
                    // Ending the edit of the pending new item accepts it, so it stays in the list.
                    if (object.ReferenceEquals(this.newItem, src)) this.newItem = null;
                    break;
                case PayableState.EventFlag.CancelEdit:
                    // Cancelling an existing item only restores its fields quietly, so the list is
                    // not marked modified; a cancelled pending new item is taken out of the list.
                    if (object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                        List.Remove(src);
                    }
                    break;
                default:
                    this.IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            PayableState val = value as PayableState;
            if (val != null) val.Changed -= new PayableState.ChangedHandler(Item_Changed);
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting the same reference again leaves subscriptions, IsModified and notifications
            // unchanged.
            if (oldValue == newValue) return;
            PayableState valOld = oldValue as PayableState;
            PayableState valNew = newValue as PayableState;
            if (valOld != null) valOld.Changed -= new PayableState.ChangedHandler(Item_Changed);
            if (valNew != null)
            {
                valNew.Changed -= new PayableState.ChangedHandler(Item_Changed);
                valNew.Changed += new PayableState.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }
    }
}
