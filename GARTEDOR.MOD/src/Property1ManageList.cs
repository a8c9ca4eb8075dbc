/*
 * Keeps a typed list of Property1Manage items wired to their Changed events and adds duplicate
 * checks on Property1 and on Property1Id. Each item inserted or set into the list gets one
 * Item_Changed subscription, which is dropped again on removal, replacement or clear. Inserts,
 * removals, replacements and item field changes mark the list modified. Edit flags instead settle
 * the base class's newItem, and cancelling that item's edit removes it from the list.
 */
using System;
using System.Collections.Generic;

namespace GARTEDOR.MOD 
{
    ///<summary>
    ///  该类为 Property1Manage 集合类
    ///</summary>
    [JavaClassAttribute("GARTEDOR.MOD.Property1ManageList")]
    public class Property1ManageList : AbstractList<Property1Manage>
    {

        /// <summary>
        /// Returns false with the first failing item's message, and items after it are not checked.
        /// An empty list returns true with err null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (Property1Manage item in this)
            {
                if (!item.Verify(out err)) return false;
            }
            err = null;
            return true;
        }

        /// <summary>
        /// Convenience form that discards which item was found.
        /// </summary>
        public bool IsProperty1Duplicate()
        {
            Property1Manage dupObj;
            return IsProperty1Duplicate(out dupObj);
        }

        public bool IsProperty1Duplicate(out Property1Manage obj)
        {
            // Each item's key is a one-element array holding its Property1 value, already trimmed
            // by the setter, and is passed to the base class's IsDuplicate.
            return base.IsDuplicate(out obj,
                item => new Object[] {item.Property1}
            );
        }

        public bool IsProperty1IdDuplicate()
        {
            Property1Manage dupObj;
            return IsProperty1IdDuplicate(out dupObj);
        }

        public bool IsProperty1IdDuplicate(out Property1Manage obj)
        {
            // The same check, keyed on Property1Id; obj receives whatever the base IsDuplicate
            // reports.
            return base.IsDuplicate(out obj,
                item => new Object[] {item.Property1Id}
            );
        }


        /// <summary>
        /// Unsubscribes each item while it is still in the list, so cleared items no longer call
        /// back into it.
        /// </summary>
        protected override void OnClear()
        {
            foreach (Property1Manage item in this.List)
            {
                if (item != null) item.Changed -= Item_Changed;
            }
        }


        protected override void OnInsertComplete(int index, object value)
        {
            Property1Manage item = value as Property1Manage;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription per instance.
                item.Changed -= Item_Changed;
                item.Changed += Item_Changed;
            }

            this.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }


        /// <summary>
        /// EndEdit on the newItem instance only clears newItem and keeps the item; CancelEdit on it
        /// also takes it out of List. Edit flags from other items are ignored, while field flags
        /// mark the list modified and pass the item to OnItemChange.
        /// </summary>
        void Item_Changed(Property1Manage src, Property1Manage.EventFlag flag)
        {
            switch (flag)
            {
                case Property1Manage.EventFlag.BeginEdit:
                    break;
                case Property1Manage.EventFlag.EndEdit:
                    if (Object.ReferenceEquals(this.newItem, src)) this.newItem = null;
                    break;
                case Property1Manage.EventFlag.CancelEdit:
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
            Property1Manage item = value as Property1Manage;
            // The removed item stops reporting its changes to this list.
            if (item != null) item.Changed -= Item_Changed;

            this.IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }


        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references, so assigning the same instance again raises no ItemChanged.
            if (oldValue != newValue)
            {
                Property1Manage old = oldValue as Property1Manage;
                Property1Manage item = newValue as Property1Manage;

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
