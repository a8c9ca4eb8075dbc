/*
 * Keeps a list of RetailCashStatEverydayQuery rows subscribed to their Changed events, so that
 * edits made to a row surface as list-level modification. Inserts, replacements and removals each
 * set IsModified and raise ListChanged with ItemAdded, ItemChanged or ItemDeleted at the affected
 * index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailCashStatEverydayQueryList")]
    public class RetailCashStatEverydayQueryList : AbstractList<RetailCashStatEverydayQuery>
    {

        public RetailCashStatEverydayQueryList()
        {
        }

        /// <summary>
        /// Detaches every row's handler so cleared rows no longer mark this list modified; no
        /// ListChanged is raised here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailCashStatEverydayQuery item in this.List)
                if (item != null)
                    item.Changed -= new RetailCashStatEverydayQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailCashStatEverydayQuery item = value as RetailCashStatEverydayQuery;
            if (item != null)
            {
                // Detaching and then attaching keeps a single subscription even if the row is
                // inserted again.
                item.Changed -= new RetailCashStatEverydayQuery.ChangedHandler(Item_Changed);
                item.Changed += new RetailCashStatEverydayQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailCashStatEverydayQuery src, RetailCashStatEverydayQuery.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashStatEverydayQuery.EventFlag.BeginEdit:
                    break;
                case RetailCashStatEverydayQuery.EventFlag.EndEdit:
                    // A committed edit on the row held in newItem clears that reference, and the
                    // row remains in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailCashStatEverydayQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on that row removes it, which runs OnRemoveComplete to
                        // detach the handler and raise ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldAmount reach this branch: the list is marked modified
                    // and OnItemChange is given the changed row, while BeginEdit alone does
                    // nothing.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailCashStatEverydayQuery item = value as RetailCashStatEverydayQuery;
            if (item != null)
                item.Changed -= new RetailCashStatEverydayQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference compare, so putting the same row back at its index changes
            // nothing and raises no event.
            if (oldValue == newValue)
                return;

            RetailCashStatEverydayQuery oldItem = oldValue as RetailCashStatEverydayQuery;
            RetailCashStatEverydayQuery newItem = newValue as RetailCashStatEverydayQuery;
            if (oldItem != null)
                oldItem.Changed -= new RetailCashStatEverydayQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailCashStatEverydayQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailCashStatEverydayQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
