/*
 * Tracks a list of Property1Group items and mirrors their changes. Inserting or replacing an item
 * subscribes Item_Changed to its Changed event once, removing or clearing unsubscribes it, and
 * each structural change sets IsModified and raises ListChanged as ItemAdded, ItemDeleted or
 * ItemChanged at the given index. When the item held in newItem ends its edit it stays, and when
 * it cancels its edit it is removed from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Property1GroupList")]
    public class Property1GroupList : AbstractList<Property1Group>
    {

        public Property1GroupList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks all items before the clear so former members no longer report changes here.
            foreach (Property1Group item in this.List)
                if (item != null)
                    item.Changed -= new Property1Group.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Property1Group item = value as Property1Group;
            if (item != null)
            {
                // Detach-then-attach guarantees a single subscription, even when an instance is
                // inserted again.
                item.Changed -= new Property1Group.ChangedHandler(Item_Changed);
                item.Changed += new Property1Group.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Property1Group src, Property1Group.EventFlag flag)
        {
            switch (flag)
            {
                case Property1Group.EventFlag.BeginEdit:
                    break;
                case Property1Group.EventFlag.EndEdit:
                    // EndEdit on newItem confirms it, so the list stops treating it specially.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Property1Group.EventFlag.CancelEdit:
                    // CancelEdit on newItem drops it from the list; newItem is reset first so it
                    // cannot match again.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // A field change of any member marks the list modified and is forwarded to
                // OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Property1Group item = value as Property1Group;
            if (item != null)
                item.Changed -= new Property1Group.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance at the same slot: nothing to rewire or report.
            if (oldValue == newValue)
                return;

            Property1Group oldItem = oldValue as Property1Group;
            // The local newItem shadows the newItem used in Item_Changed and leaves it unchanged.
            Property1Group newItem = newValue as Property1Group;
            if (oldItem != null)
                oldItem.Changed -= new Property1Group.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Property1Group.ChangedHandler(Item_Changed);
                newItem.Changed += new Property1Group.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
