/*
 * Keeps a typed list of PurchOrder items in step with their Changed events. Each item inserted or
 * set into the list is subscribed to Item_Changed and unsubscribed on removal, replacement or
 * clear. Inserts, removals, replacements and item field changes mark the list modified and raise
 * list notifications. Edit flags instead settle the base class's newItem, and a cancelled edit of
 * that item removes it from the list.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.MOD 
{
    ///<summary>
    ///  该类为 PurchOrder 集合类
    ///</summary>
    [JavaClassAttribute("GARTEDOR.MOD.PurchOrderList")]
    public class PurchOrderList : AbstractList<PurchOrder>
    {

        /// <summary>
        /// The first item whose Verify fails ends the loop and its message is returned; an empty
        /// list passes with err null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (PurchOrder item in this)
            {
                if (!item.Verify(out err)) return false;
            }
            err = null;
            return true;
        }


        /// <summary>
        /// Runs before the entries are gone, so every item is still reachable for unsubscribing.
        /// </summary>
        protected override void OnClear()
        {
            foreach (PurchOrder item in this.List)
            {
                if (item != null) item.Changed -= Item_Changed;
            }
        }


        protected override void OnInsertComplete(int index, object value)
        {
            PurchOrder item = value as PurchOrder;
            if (item != null)
            {
                // Unsubscribing first keeps an instance that was already subscribed from getting a
                // second handler.
                item.Changed -= Item_Changed;
                item.Changed += Item_Changed;
            }

            this.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }


        /// <summary>
        /// Only field flags set IsModified and reach OnItemChange. BeginEdit does nothing, and
        /// EndEdit or CancelEdit act only when src is newItem.
        /// </summary>
        void Item_Changed(PurchOrder src, PurchOrder.EventFlag flag)
        {
            switch (flag)
            {
                case PurchOrder.EventFlag.BeginEdit:
                    break;
                case PurchOrder.EventFlag.EndEdit:
                    if (Object.ReferenceEquals(this.newItem, src)) this.newItem = null;
                    break;
                case PurchOrder.EventFlag.CancelEdit:
                    if (Object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                        // Once its edit is cancelled, the item that was still uncommitted leaves
                        // the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    this.IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }


        protected override void OnRemoveComplete(int index, Object value)
        {
            PurchOrder item = value as PurchOrder;
            if (item != null) item.Changed -= Item_Changed;

            this.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }


        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance is a no-op here, with no notification and no modified
            // mark.
            if (oldValue != newValue)
            {
                PurchOrder old = oldValue as PurchOrder;
                PurchOrder item = newValue as PurchOrder;

                if (old != null) old.Changed -= Item_Changed;
                if (item != null)
                {
                    item.Changed -= Item_Changed;
                    item.Changed += Item_Changed;
                }

                this.IsModified = true;
                OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
            }
        }
    }
}
