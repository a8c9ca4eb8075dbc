/*
 * Keeps a list of GroupUser records subscribed to their Changed events while they are members. It
 * can be built empty, from any enumerable, or from a non-generic IList. Adds, replacements and
 * removals set IsModified and raise ListChanged with the index. Item field changes set IsModified
 * and go to OnItemChange, and a pending newItem is dropped from the list when its edit is
 * cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GroupUserList")]
    public class GroupUserList : AbstractList<GroupUser>
    {

        public GroupUserList()
        {
        }

        /// <summary>
        /// Fills the new list through AddRange, so every element passes through the same insert
        /// handling as a single add.
        /// </summary>
        public GroupUserList(System.Collections.Generic.IEnumerable<GroupUser> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to GroupUser, so an element of any other type throws
        /// InvalidCastException; elements are added one at a time in list order.
        /// </summary>
        public GroupUserList(System.Collections.IList list)
        {
            foreach (GroupUser item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Unsubscribes from each remaining item; no modified mark or ListChanged comes from this
        /// method.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GroupUser item in this.List)
                if (item != null)
                    item.Changed -= new GroupUser.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GroupUser item = value as GroupUser;
            if (item != null)
            {
                // Unsubscribing first leaves exactly one handler attached, however many times the
                // item has been inserted.
                item.Changed -= new GroupUser.ChangedHandler(Item_Changed);
                item.Changed += new GroupUser.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GroupUser src, GroupUser.EventFlag flag)
        {
            switch (flag)
            {
                case GroupUser.EventFlag.BeginEdit:
                    break;
                case GroupUser.EventFlag.EndEdit:
                    // When the pending newItem finishes its edit, it is kept and the pending
                    // reference is cleared; EndEdit from any other item changes nothing.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GroupUser.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before the item is taken out of List. A cancelled
                        // item that is not pending stays in the list, and the list is not marked
                        // modified.
                        newItem = null;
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
            // Removed items are detached so that their later edits do not mark this list modified.
            GroupUser item = value as GroupUser;
            if (item != null)
                item.Changed -= new GroupUser.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This == compares references: storing the same object again raises nothing, while a
            // different object, even an equal one, is handled as a replacement.
            if (oldValue == newValue)
                return;

            GroupUser oldItem = oldValue as GroupUser;
            GroupUser newItem = newValue as GroupUser;
            if (oldItem != null)
                oldItem.Changed -= new GroupUser.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GroupUser.ChangedHandler(Item_Changed);
                newItem.Changed += new GroupUser.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
