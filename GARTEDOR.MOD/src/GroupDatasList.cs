/*
 * Maintains a list of GroupDatas that subscribes to each member's Changed event while the member
 * is in the list. Inserting, replacing or removing an item marks the list modified and raises the
 * matching ListChanged type with the index. Field flags from members mark the list modified and
 * pass the member to OnItemChange. EndEdit and CancelEdit settle the pending newItem, and a
 * cancelled pending item is removed.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GroupDatasList")]
    public class GroupDatasList : AbstractList<GroupDatas>
    {

        public GroupDatasList()
        {
        }

        /// <summary>
        /// Detaches from every item still in List so that items cleared away no longer call back
        /// into this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GroupDatas item in this.List)
                if (item != null)
                    item.Changed -= new GroupDatas.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GroupDatas item = value as GroupDatas;
            if (item != null)
            {
                // The unsubscribe before the subscribe guarantees a single handler per item, even
                // when an item already attached is inserted again.
                item.Changed -= new GroupDatas.ChangedHandler(Item_Changed);
                item.Changed += new GroupDatas.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GroupDatas src, GroupDatas.EventFlag flag)
        {
            switch (flag)
            {
                case GroupDatas.EventFlag.BeginEdit:
                    break;
                case GroupDatas.EventFlag.EndEdit:
                    // An EndEdit from the pending newItem confirms it: the reference is cleared
                    // and the item stays.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GroupDatas.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Clearing newItem before Remove means the pending reference no longer
                        // points at the item being taken out.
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
            // After removal the item's later changes are ignored, because its handler is detached
            // here.
            GroupDatas item = value as GroupDatas;
            if (item != null)
                item.Changed -= new GroupDatas.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: assigning the same object to its own index is a no-op, with no
            // modified mark and no event.
            if (oldValue == newValue)
                return;

            GroupDatas oldItem = oldValue as GroupDatas;
            GroupDatas newItem = newValue as GroupDatas;
            if (oldItem != null)
                oldItem.Changed -= new GroupDatas.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GroupDatas.ChangedHandler(Item_Changed);
                newItem.Changed += new GroupDatas.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
