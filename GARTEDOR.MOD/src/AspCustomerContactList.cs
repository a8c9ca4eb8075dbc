/*
 * Typed list of AspCustomerContact that turns item changes into list-level notifications.
 * Inserting or setting an item subscribes Item_Changed to its Changed event, and removing or
 * clearing unsubscribes it, so only items currently in the list report into it. Field edits mark
 * the list modified, and cancelling the edit of the pending new item removes that item again.
 */
using System.Collections;
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspCustomerContactList")]
    public class AspCustomerContactList : AbstractList<AspCustomerContact>
    {
        public AspCustomerContactList() { }
        public AspCustomerContactList(IEnumerable<AspCustomerContact> list)
        {
            base.AddRange(list);
        }
        /// <summary>
        /// Each element is cast, so an element of another type throws InvalidCastException; null
        /// elements are added as they are.
        /// </summary>
        public AspCustomerContactList(IList list)
        {
            foreach (object o in list)
            {
                base.Add((AspCustomerContact)o);
            }
        }

        /// <summary>
        /// Stops at the first item that fails and returns that item's message. An empty list
        /// returns true with a null message.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (AspCustomerContact item in this)
            {
                if (!item.Verify(out err)) return false;
            }
            err = null;
            return true;
        }
        /// <summary>
        /// This runs while the items are still in List, so every handler can be detached before
        /// they leave.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspCustomerContact item in List)
            {
                if (item != null) item.Changed -= Item_Changed;
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspCustomerContact src = value as AspCustomerContact;
            if (src != null)
            {
                // Removing the handler first keeps at most one subscription, even if the item was
                // already subscribed.
                src.Changed -= Item_Changed;
                src.Changed += Item_Changed;
            }
            base.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }
        /// <summary>
        /// The contact raises CancelEdit only after its fields are restored, so by then the item
        /// holds its old values.
        /// </summary>
        void Item_Changed(AspCustomerContact src, AspCustomerContact.EventFlag flag)
        {
            switch (flag)
            {
                case AspCustomerContact.EventFlag.BeginEdit:
                    break;
                case AspCustomerContact.EventFlag.EndEdit:
                    // newItem is inherited from AbstractList. Committing that item's edit clears
                    // it, so the item becomes an ordinary row.
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                case AspCustomerContact.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing through List runs OnRemoveComplete, which detaches the handler
                        // and raises ItemDeleted.
                        List.Remove(src);
                    }
                    break;
                default:
                    base.IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            AspCustomerContact src = value as AspCustomerContact;
            if (src != null) src.Changed -= Item_Changed;
            base.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so putting the same instance back at its index does
            // nothing.
            if (oldValue != newValue)
            {
                AspCustomerContact oldSrc = oldValue as AspCustomerContact;
                AspCustomerContact newSrc = newValue as AspCustomerContact;
                if (oldSrc != null) oldSrc.Changed -= Item_Changed;
                if (newSrc != null)
                {
                    newSrc.Changed -= Item_Changed;
                    newSrc.Changed += Item_Changed;
                }
                base.IsModified = true;
                OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
            }
        }
    }
}
