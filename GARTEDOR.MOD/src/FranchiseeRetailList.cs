/*
 * Keeps a typed list of FranchiseeRetail rows and subscribes to each row's Changed event, so that
 * edits to a row and edits to the list both set IsModified. The insert and set hooks subscribe
 * incoming rows, and the remove, set and clear hooks unsubscribe outgoing ones. Item_Changed turns
 * row events into list bookkeeping. A row held in newItem is released from newItem when its edit
 * ends, and taken back out of the list when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeRetailList")]
    public class FranchiseeRetailList : AbstractList<FranchiseeRetail>
    {

        public FranchiseeRetailList()
        {
        }

        /// <summary>
        /// This only unhooks the handlers. It does not mark the list modified and does not raise a
        /// list-change notification.
        /// </summary>
        protected override void OnClear()
        {
            foreach (FranchiseeRetail item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeRetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeRetail item = value as FranchiseeRetail;
            if (item != null)
            {
                // Unsubscribing first keeps the handler attached exactly once. A delegate built
                // from the same method and target compares equal, so -= removes an earlier
                // subscription and does nothing if there is none.
                item.Changed -= new FranchiseeRetail.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Any flag other than the three edit flags counts as a field change: it marks the list
        /// modified and goes to OnItemChange. The edit flags only affect newItem.
        /// </summary>
        void Item_Changed(FranchiseeRetail src, FranchiseeRetail.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeRetail.EventFlag.BeginEdit:
                    break;
                case FranchiseeRetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // When the edit of the row held in newItem is cancelled, that row is removed from
                // the list, so an abandoned new row does not stay behind.
                case FranchiseeRetail.EventFlag.CancelEdit:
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
            FranchiseeRetail item = value as FranchiseeRetail;
            if (item != null)
                item.Changed -= new FranchiseeRetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The == here is on object and compares references, so putting the same instance back
            // into its slot changes no subscription and raises nothing.
            if (oldValue == newValue)
                return;

            FranchiseeRetail oldItem = oldValue as FranchiseeRetail;
            FranchiseeRetail newItem = newValue as FranchiseeRetail;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeRetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeRetail.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
