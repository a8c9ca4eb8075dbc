/*
 * Keeps a bound list of bulletin attachments wired to their Changed events. Inserting or replacing
 * an item subscribes the list, and removing, replacing or clearing unsubscribes it. Item_Changed
 * forwards field changes through IsModified and OnItemChange, and settles the row held in newItem
 * when its edit ends or is cancelled, removing it on cancel. Inserts, removals and replacements
 * set IsModified and raise a list change carrying the index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspBulletinAttachList")]
    public class AspBulletinAttachList : AbstractList<AspBulletinAttach>
    {
        /// <summary>
        /// Checks items in order and returns at the first failure with that item's message. The
        /// failing property name is not passed on.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (AspBulletinAttach item in this)
            {
                if (!item.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }

        protected override void OnClear()
        {
            // Unhooking every item here means items dropped by the clear no longer reach
            // Item_Changed.
            foreach (AspBulletinAttach item in List)
            {
                if (item != null)
                    item.Changed -= new AspBulletinAttach.ChangedHandler(Item_Changed);
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspBulletinAttach val = value as AspBulletinAttach;
            if (val != null)
            {
                // Unsubscribing before subscribing stops a repeated insert of the same instance
                // from stacking handlers.
                val.Changed -= new AspBulletinAttach.ChangedHandler(Item_Changed);
                val.Changed += new AspBulletinAttach.ChangedHandler(Item_Changed);
            }

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(AspBulletinAttach src, AspBulletinAttach.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit needs no action at list level.
                case AspBulletinAttach.EventFlag.BeginEdit:
                    break;
                case AspBulletinAttach.EventFlag.EndEdit:
                    if (Object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancel on any item other than the one in newItem needs nothing here, because
                // that item has already restored its own fields.
                case AspBulletinAttach.EventFlag.CancelEdit:
                    // AddNew 后取消，从 List 中删除本行
                    if (Object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                default:
                    // A field change on any item marks the whole list modified.
                    this.IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspBulletinAttach val = value as AspBulletinAttach;
            // Detaching the removed item stops its later edits from marking this list.
            if (val != null)
                val.Changed -= new AspBulletinAttach.ChangedHandler(Item_Changed);

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance is skipped. Otherwise the old item is released and the
            // new one is attached exactly once.
            if (oldValue != newValue)
            {
                AspBulletinAttach x = oldValue as AspBulletinAttach;
                AspBulletinAttach y = newValue as AspBulletinAttach;
                if (x != null)
                    x.Changed -= new AspBulletinAttach.ChangedHandler(Item_Changed);
                if (y != null)
                {
                    y.Changed -= new AspBulletinAttach.ChangedHandler(Item_Changed);
                    y.Changed += new AspBulletinAttach.ChangedHandler(Item_Changed);
                }

                this.IsModified = true;
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
    }
}
