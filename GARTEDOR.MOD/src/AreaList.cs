/*
 * Keeps a bound list of Area items in step with their edits. Each insert or replacement subscribes
 * the list to the item's Changed event, and each removal, replacement or clear unsubscribes it.
 * Item_Changed turns field changes into IsModified and OnItemChange, and settles the row held in
 * newItem when its edit ends or is cancelled. Every insert, removal and replacement also sets
 * IsModified and raises a list change for its index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AreaList")]
    public class AreaList : AbstractList<Area>
    {
        /// <summary>
        /// Stops at the first failing item and returns its message. An empty list passes with err
        /// null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (Area item in this)
            {
                if (!item.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }

        public bool IsNameDuplicate()
        {
            // Items are keyed by Name alone, so two areas with the same name count as duplicates
            // whatever their other fields are.
            return IsDuplicate(delegate(Area obj) { return new object[] { obj.Name }; });
        }

        protected override void OnClear()
        {
            // Detaching every item before the clear stops dropped items from marking this list
            // modified through later edits.
            foreach (Area item in List)
            {
                if (item != null)
                    item.Changed -= new Area.ChangedHandler(Item_Changed);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Area val = value as Area;
            if (val != null)
            {
                // Removing the handler first keeps at most one subscription from this list on the
                // item.
                val.Changed -= new Area.ChangedHandler(Item_Changed);
                val.Changed += new Area.ChangedHandler(Item_Changed);
            }

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(Area src, Area.EventFlag flag)
        {
            switch (flag)
            {
                case Area.EventFlag.BeginEdit:
                    break;
                case Area.EventFlag.EndEdit:
                    // Only the item that is reference-equal to newItem is affected here, and edit
                    // end or cancel on other items does nothing.
                    if (Object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Area.EventFlag.CancelEdit:
                    // AddNew 后取消，从 List 中删除本行
                    if (Object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                // A field change on any item marks the whole list modified as well as the item.
                default:
                    this.IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Area val = value as Area;
            if (val != null)
                val.Changed -= new Area.ChangedHandler(Item_Changed);

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so storing the same instance again does nothing, not
            // even a list change.
            if (oldValue != newValue)
            {
                Area x = oldValue as Area;
                Area y = newValue as Area;
                if (x != null)
                    x.Changed -= new Area.ChangedHandler(Item_Changed);
                if (y != null)
                {
                    y.Changed -= new Area.ChangedHandler(Item_Changed);
                    y.Changed += new Area.ChangedHandler(Item_Changed);
                }

                this.IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
    }
}
