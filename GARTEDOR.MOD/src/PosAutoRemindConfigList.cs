/*
 * Tracks PosAutoRemindConfig items by hooking their Changed event on insert or replacement and
 * unhooking it on removal, replacement or clear. The list sets IsModified and raises a
 * list-changed notification with the index for every structural change. An item's field change
 * marks the list modified and goes to OnItemChange. The pending item in newItem is committed when
 * its edit ends and dropped from the list when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosAutoRemindConfigList")]
    public class PosAutoRemindConfigList : AbstractList<PosAutoRemindConfig>
    {

        public PosAutoRemindConfigList()
        {
        }

        /// <summary>
        /// Items cleared from the list must not keep calling Item_Changed, so each one is unhooked
        /// first. Null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (PosAutoRemindConfig item in this.List)
                if (item != null)
                    item.Changed -= new PosAutoRemindConfig.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PosAutoRemindConfig item = value as PosAutoRemindConfig;
            if (item != null)
            {
                // Detaching before attaching leaves exactly one handler per item, even if the item
                // was already hooked.
                item.Changed -= new PosAutoRemindConfig.ChangedHandler(Item_Changed);
                item.Changed += new PosAutoRemindConfig.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PosAutoRemindConfig src, PosAutoRemindConfig.EventFlag flag)
        {
            switch (flag)
            {
                case PosAutoRemindConfig.EventFlag.BeginEdit:
                    break;
                case PosAutoRemindConfig.EventFlag.EndEdit:
                    // Ending the edit of the pending item clears newItem, so a later cancel on
                    // that item no longer removes it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PosAutoRemindConfig.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the pending item's first edit removes it through List.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    // Field flags from the item count as a change to the list's contents, not to
                    // its structure.
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PosAutoRemindConfig item = value as PosAutoRemindConfig;
            if (item != null)
                item.Changed -= new PosAutoRemindConfig.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance placed back in its slot needs no re-wiring and gets no
            // notification.
            if (oldValue == newValue)
                return;

            PosAutoRemindConfig oldItem = oldValue as PosAutoRemindConfig;
            // This local hides the inherited newItem field until the end of the method.
            PosAutoRemindConfig newItem = newValue as PosAutoRemindConfig;
            if (oldItem != null)
                oldItem.Changed -= new PosAutoRemindConfig.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PosAutoRemindConfig.ChangedHandler(Item_Changed);
                newItem.Changed += new PosAutoRemindConfig.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
