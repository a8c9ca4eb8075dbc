/*
 * Keeps a list of UserViews items and forwards their changes as list changes. Every insert, set
 * and remove hook keeps exactly one Item_Changed subscription on items held by the list, sets
 * IsModified and raises ItemAdded, ItemChanged or ItemDeleted. Item_Changed reports field changes
 * through OnItemChange and, from the edit flags, commits or discards the base list's newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserViewsList")]
    public class UserViewsList : AbstractList<UserViews>
    {

        public UserViewsList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes all non-null items so that cleared items stop affecting this list; no
            // ListChanged event is raised here.
            foreach (UserViews item in this.List)
                if (item != null)
                    item.Changed -= new UserViews.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UserViews item = value as UserViews;
            if (item != null)
            {
                // Removing the handler before adding it means a repeated insert of the same
                // instance still yields one call per change.
                item.Changed -= new UserViews.ChangedHandler(Item_Changed);
                item.Changed += new UserViews.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UserViews src, UserViews.EventFlag flag)
        {
            switch (flag)
            {
                case UserViews.EventFlag.BeginEdit:
                    break;
                // A finished edit on newItem makes it a committed row.
                case UserViews.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling newItem's edit deletes it from the list; other items stay, with their
                // fields restored.
                case UserViews.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags mark the list modified and pass the item to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UserViews item = value as UserViews;
            if (item != null)
                item.Changed -= new UserViews.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing back the same reference does nothing at all.
            if (oldValue == newValue)
                return;

            UserViews oldItem = oldValue as UserViews;
            // This local shadows the inherited newItem for the rest of the method.
            UserViews newItem = newValue as UserViews;
            if (oldItem != null)
                oldItem.Changed -= new UserViews.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UserViews.ChangedHandler(Item_Changed);
                newItem.Changed += new UserViews.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
