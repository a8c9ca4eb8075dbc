/*
 * Keeps a bound list of AspPaymentAll rows wired to their Changed events, with constructors that
 * fill it from a sequence or a non-generic list. Inserting or replacing an item subscribes
 * Item_Changed, and removing, replacing or clearing unsubscribes it. Field changes are passed to
 * OnItemChange, and the row in newItem is dropped on CancelEdit or released on EndEdit. None of
 * these handlers sets an IsModified flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPaymentAllList")]
    public class AspPaymentAllList : AbstractList<AspPaymentAll>
    {
        public AspPaymentAllList() : base() { }
        public AspPaymentAllList(IEnumerable<AspPaymentAll> list) : base() { AddRange(list); }
        /// <summary>
        /// Each element is cast. A non-AspPaymentAll element throws InvalidCastException, a null
        /// element casts without error, and a null list throws when enumerated.
        /// </summary>
        public AspPaymentAllList(System.Collections.IList list) : base() { foreach (Object item in list) { Add((AspPaymentAll)item); } }


        protected override void OnClear()
        {
            // Unhooks every item so rows dropped by the clear stop calling back into this list.
            foreach (AspPaymentAll item in List)
            {
                if (item != null)
                    item.Changed -= new AspPaymentAll.ChangedHandler(Item_Changed);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspPaymentAll val = value as AspPaymentAll;
            if (val != null)
                val.Changed += new AspPaymentAll.ChangedHandler(Item_Changed);

            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(AspPaymentAll src, AspPaymentAll.EventFlag flag)
        {
            switch (flag)
            {
                case AspPaymentAll.EventFlag.BeginEdit:
                    break;
                case AspPaymentAll.EventFlag.EndEdit:
                    if (Object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Only the row held in newItem is removed on cancel. Other rows restore their own
                // fields.
                case AspPaymentAll.EventFlag.CancelEdit:
                    // AddNew 后取消，从 List 中删除本行
                    if (Object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                // Field changes are forwarded without marking the list modified.
                default:
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspPaymentAll val = value as AspPaymentAll;
            if (val != null)
                val.Changed -= new AspPaymentAll.ChangedHandler(Item_Changed);

            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference check, so reassigning the same instance raises no list change.
            if (oldValue != newValue)
            {
                AspPaymentAll x = oldValue as AspPaymentAll;
                AspPaymentAll y = newValue as AspPaymentAll;
                if (x != null)
                    x.Changed -= new AspPaymentAll.ChangedHandler(Item_Changed);
                if (y != null)
                    y.Changed += new AspPaymentAll.ChangedHandler(Item_Changed);

                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
    }
}
