/*
 * Tracks a list of DailyClose items by subscribing Item_Changed to each member's Changed event, so
 * that item notifications feed the list's IsModified flag and OnItemChange. The insert, set,
 * remove and clear hooks keep those subscriptions in step with membership. Each add, delete or
 * replace raises ListChanged with the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.DailyCloseList")]
    public class DailyCloseList : AbstractList<DailyClose>
    {

        public DailyCloseList()
        {
        }

        protected override void OnClear()
        {
            foreach (DailyClose item in this.List)
                if (item != null)
                    item.Changed -= new DailyClose.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            DailyClose item = value as DailyClose;
            if (item != null)
            {
                // Removing first and then adding leaves the item with exactly one subscription,
                // even when the same instance is inserted a second time. This works because
                // delegates built from the same method and target compare equal.
                item.Changed -= new DailyClose.ChangedHandler(Item_Changed);
                item.Changed += new DailyClose.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(DailyClose src, DailyClose.EventFlag flag)
        {
            switch (flag)
            {
                case DailyClose.EventFlag.BeginEdit:
                    break;
                case DailyClose.EventFlag.EndEdit:
                    // Finishing the edit of the item held in newItem only clears newItem, and the
                    // item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case DailyClose.EventFlag.CancelEdit:
                    // Canceling that same item's edit takes it back out of the list. Canceling any
                    // other item leaves the list as it is.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags counts as a field change and marks
                    // the whole list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            DailyClose item = value as DailyClose;
            if (item != null)
                item.Changed -= new DailyClose.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference check: reassigning the same instance at an index changes no
            // subscription and raises no event.
            if (oldValue == newValue)
                return;

            DailyClose oldItem = oldValue as DailyClose;
            DailyClose newItem = newValue as DailyClose;
            if (oldItem != null)
                oldItem.Changed -= new DailyClose.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new DailyClose.ChangedHandler(Item_Changed);
                newItem.Changed += new DailyClose.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
