/*
 * Keeps a list of GroupActions in step with its items. When an item enters through insert or set,
 * the list subscribes to its Changed event, and when it leaves through remove, set or clear, the
 * list unsubscribes. Field changes from an item mark the list modified and go on to OnItemChange.
 * Edit flags settle the pending newItem, which is taken out of the list if its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GroupActionsList")]
    public class GroupActionsList : AbstractList<GroupActions>
    {

        public GroupActionsList()
        {
        }

        /// <summary>
        /// Only detaches handlers; this method neither marks the list modified nor raises
        /// ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GroupActions item in this.List)
                if (item != null)
                    item.Changed -= new GroupActions.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GroupActions item = value as GroupActions;
            if (item != null)
            {
                // Removing first keeps the handler attached exactly once even if the same item is
                // inserted again, since removing a handler that is not attached does nothing.
                item.Changed -= new GroupActions.ChangedHandler(Item_Changed);
                item.Changed += new GroupActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GroupActions src, GroupActions.EventFlag flag)
        {
            switch (flag)
            {
                case GroupActions.EventFlag.BeginEdit:
                    break;
                case GroupActions.EventFlag.EndEdit:
                    // Only the pending newItem is affected; ending its edit keeps it in the list
                    // and clears the pending reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GroupActions.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending item leaves the list. Any other cancelled item
                        // stays, and because its restore raises no field flags, the list is not
                        // marked modified.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GroupActions item = value as GroupActions;
            // Detaching stops a removed item from marking this list modified later; the
            // ItemDeleted event carries the index the item had.
            if (item != null)
                item.Changed -= new GroupActions.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The == here compares references, so putting the same item back at its index raises
            // nothing, while an equal but distinct item counts as a replacement.
            if (oldValue == newValue)
                return;

            GroupActions oldItem = oldValue as GroupActions;
            GroupActions newItem = newValue as GroupActions;
            if (oldItem != null)
                oldItem.Changed -= new GroupActions.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GroupActions.ChangedHandler(Item_Changed);
                newItem.Changed += new GroupActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
