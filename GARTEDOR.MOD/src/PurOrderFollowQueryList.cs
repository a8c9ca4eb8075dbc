/*
 * Keeps PurOrderFollowQuery entries in a list and follows their Changed events while they are
 * members. Adding, replacing and removing entries adjust the subscription, set IsModified and send
 * a ListChanged event with the affected index. Through Item_Changed, field flags are forwarded to
 * OnItemChange, and EndEdit or CancelEdit on the entry held in newItem either keeps it or removes
 * it again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurOrderFollowQueryList")]
    public class PurOrderFollowQueryList : AbstractList<PurOrderFollowQuery>
    {

        public PurOrderFollowQueryList()
        {
        }

        protected override void OnClear()
        {
            // Every entry still present is unhooked, so cleared entries cannot reach this list
            // through Changed any more.
            foreach (PurOrderFollowQuery item in this.List)
                if (item != null)
                    item.Changed -= new PurOrderFollowQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurOrderFollowQuery item = value as PurOrderFollowQuery;
            if (item != null)
            {
                // The unsubscribe first makes the subscribe safe to repeat; inserting one entry
                // twice still leaves a single handler on it.
                item.Changed -= new PurOrderFollowQuery.ChangedHandler(Item_Changed);
                item.Changed += new PurOrderFollowQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs no action; session ends affect only the entry referenced by newItem, and
        /// any other flag is treated as a field change.
        /// </summary>
        void Item_Changed(PurOrderFollowQuery src, PurOrderFollowQuery.EventFlag flag)
        {
            switch (flag)
            {
                case PurOrderFollowQuery.EventFlag.BeginEdit:
                    break;
                case PurOrderFollowQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurOrderFollowQuery.EventFlag.CancelEdit:
                    // Cancelling the pending entry takes it out of the list, so a row added and
                    // then cancelled does not remain.
                    if (object.ReferenceEquals(newItem, src))
                    {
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
            PurOrderFollowQuery item = value as PurOrderFollowQuery;
            if (item != null)
                item.Changed -= new PurOrderFollowQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing an entry with itself is ignored entirely, so no ItemChanged is raised.
            if (oldValue == newValue)
                return;

            PurOrderFollowQuery oldItem = oldValue as PurOrderFollowQuery;
            // This local is not the newItem field that Item_Changed reads; it only names the
            // incoming entry.
            PurOrderFollowQuery newItem = newValue as PurOrderFollowQuery;
            if (oldItem != null)
                oldItem.Changed -= new PurOrderFollowQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurOrderFollowQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new PurOrderFollowQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
