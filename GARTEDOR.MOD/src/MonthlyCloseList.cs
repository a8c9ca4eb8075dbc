/*
 * Keeps a list of MonthlyClose items subscribed to their Changed events, so that a field change in
 * any item marks the list modified and is passed on to OnItemChange. Each insert or set hooks the
 * item's event and raises a ListChanged notice with the index, and each remove or clear unhooks
 * it. Item_Changed also reacts to the item's edit flags: a cancelled edit of the item held in
 * newItem takes that item back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.MonthlyCloseList")]
    public class MonthlyCloseList : AbstractList<MonthlyClose>
    {

        public MonthlyCloseList()
        {
        }

        protected override void OnClear()
        {
            // Only unhooks handlers, skipping null entries; it neither sets IsModified nor raises
            // ListChanged.
            foreach (MonthlyClose item in this.List)
                if (item != null)
                    item.Changed -= new MonthlyClose.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            MonthlyClose item = value as MonthlyClose;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription, so an item inserted twice
                // or already hooked does not call Item_Changed twice for one change.
                item.Changed -= new MonthlyClose.ChangedHandler(Item_Changed);
                item.Changed += new MonthlyClose.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(MonthlyClose src, MonthlyClose.EventFlag flag)
        {
            switch (flag)
            {
                case MonthlyClose.EventFlag.BeginEdit:
                    break;
                case MonthlyClose.EventFlag.EndEdit:
                    // EndEdit on the item held in newItem only clears that reference; the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case MonthlyClose.EventFlag.CancelEdit:
                    // A cancelled edit of the item held in newItem drops it from the list again; a
                    // cancel on any other item leaves the list as it is.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Every field flag lands here, since BeginEdit is ignored and EndEdit and
                // CancelEdit only deal with newItem.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            MonthlyClose item = value as MonthlyClose;
            if (item != null)
                item.Changed -= new MonthlyClose.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // A reference comparison: putting the same instance back at the same index returns
            // before any flag or event.
            if (oldValue == newValue)
                return;

            MonthlyClose oldItem = oldValue as MonthlyClose;
            // This local hides the newItem field, so nothing in this method touches the reference
            // that Item_Changed checks.
            MonthlyClose newItem = newValue as MonthlyClose;
            if (oldItem != null)
                oldItem.Changed -= new MonthlyClose.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new MonthlyClose.ChangedHandler(Item_Changed);
                newItem.Changed += new MonthlyClose.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
