/*
 * Keeps a typed list of MatchedState items in step with each item's edits. Every item inserted or
 * set into the list gets one Item_Changed subscription, which is dropped again on removal,
 * replacement or clear. Inserts, removals, replacements and item field changes all mark the list
 * modified and raise notifications. Item_Changed also ties edit outcomes to the base class's
 * newItem: cancelling the edit of that item removes it from the list.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.MOD 
{
    ///<summary>
    ///  该类为 MatchedState 集合类
    ///</summary>
    [JavaClassAttribute("GARTEDOR.MOD.MatchedStateList")]
    public class MatchedStateList : AbstractList<MatchedState>
    {

        /// <summary>
        /// Stops at the first item that fails and returns that item's message. An empty list
        /// returns true with err null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (MatchedState item in this)
            {
                if (!item.Verify(out err)) return false;
            }
            err = null;
            return true;
        }


        /// <summary>
        /// Runs while the items are still in the list, so each subscription can be dropped before
        /// the entries go.
        /// </summary>
        protected override void OnClear()
        {
            foreach (MatchedState item in this.List)
            {
                if (item != null) item.Changed -= Item_Changed;
            }
        }


        protected override void OnInsertComplete(int index, object value)
        {
            MatchedState item = value as MatchedState;
            if (item != null)
            {
                // Unsubscribing before subscribing leaves at most one handler on an instance that
                // was already subscribed.
                item.Changed -= Item_Changed;
                item.Changed += Item_Changed;
            }

            this.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }


        /// <summary>
        /// BeginEdit is ignored. EndEdit only clears newItem when src is that item. CancelEdit on
        /// that item also removes it from the list. Any field flag marks the list modified and
        /// calls OnItemChange.
        /// </summary>
        void Item_Changed(MatchedState src, MatchedState.EventFlag flag)
        {
            switch (flag)
            {
                case MatchedState.EventFlag.BeginEdit:
                    break;
                case MatchedState.EventFlag.EndEdit:
                    if (Object.ReferenceEquals(this.newItem, src)) this.newItem = null;
                    break;
                case MatchedState.EventFlag.CancelEdit:
                    if (Object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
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
            MatchedState item = value as MatchedState;
            if (item != null) item.Changed -= Item_Changed;

            this.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }


        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: setting an index to the same instance does nothing,
            // not even marking the list modified.
            if (oldValue != newValue)
            {
                MatchedState old = oldValue as MatchedState;
                MatchedState item = newValue as MatchedState;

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
