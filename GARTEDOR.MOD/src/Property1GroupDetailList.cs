/*
 * Keeps a list of Property1GroupDetail items in step with their edits: every item that enters the
 * list gets Item_Changed attached to its Changed event, and every item that leaves has it
 * detached. Inserts, removals, replacements and field changes of members all set IsModified, and
 * structural changes raise ListChanged with the affected index. Edit-session events from an item
 * are compared with newItem so that an item whose edit is cancelled can be taken out of the list
 * again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Property1GroupDetailList")]
    public class Property1GroupDetailList : AbstractList<Property1GroupDetail>
    {

        public Property1GroupDetailList()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from every current item before they are cleared, so items that
            // are no longer listed stop calling back into this list.
            foreach (Property1GroupDetail item in this.List)
                if (item != null)
                    item.Changed -= new Property1GroupDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Property1GroupDetail item = value as Property1GroupDetail;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even if the same instance
                // is inserted twice; removing a handler that is not attached has no effect.
                item.Changed -= new Property1GroupDetail.ChangedHandler(Item_Changed);
                item.Changed += new Property1GroupDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Property1GroupDetail src, Property1GroupDetail.EventFlag flag)
        {
            switch (flag)
            {
                // Starting an edit changes nothing in the list.
                case Property1GroupDetail.EventFlag.BeginEdit:
                    break;
                case Property1GroupDetail.EventFlag.EndEdit:
                    // A committed edit on newItem makes it an ordinary member, so the reference is
                    // dropped.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Property1GroupDetail.EventFlag.CancelEdit:
                    // Cancelling the edit of newItem removes it from the list; clearing newItem
                    // first stops a later event from matching it again.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any field change marks the list modified and passes the item to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Property1GroupDetail item = value as Property1GroupDetail;
            if (item != null)
                item.Changed -= new Property1GroupDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back at the same index changes
            // nothing, so no events or flag.
            if (oldValue == newValue)
                return;

            Property1GroupDetail oldItem = oldValue as Property1GroupDetail;
            // This local newItem hides the newItem used in Item_Changed, so a replacement never
            // touches that reference.
            Property1GroupDetail newItem = newValue as Property1GroupDetail;
            if (oldItem != null)
                oldItem.Changed -= new Property1GroupDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Property1GroupDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new Property1GroupDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
