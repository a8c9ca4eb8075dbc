/*
 * Keeps a bindable list of SaleOrderFollowDetailQuery items subscribed to their own Changed
 * events, following the same pattern as the other item lists. Insert and replace attach
 * Item_Changed, while remove, replace and clear detach it. Each insert, remove or replace marks
 * the list modified and raises ListChanged with the affected index. Edit events from the item held
 * in newItem decide whether that pending row stays: EndEdit keeps it and CancelEdit removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleOrderFollowDetailQueryList")]
    public class SaleOrderFollowDetailQueryList : AbstractList<SaleOrderFollowDetailQuery>
    {

        public SaleOrderFollowDetailQueryList()
        {
        }

        protected override void OnClear()
        {
            foreach (SaleOrderFollowDetailQuery item in this.List)
                if (item != null)
                    item.Changed -= new SaleOrderFollowDetailQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SaleOrderFollowDetailQuery item = value as SaleOrderFollowDetailQuery;
            if (item != null)
            {
                // Detaching first means repeated inserts of one item leave a single subscription,
                // because equal delegates are removed before one is added.
                item.Changed -= new SaleOrderFollowDetailQuery.ChangedHandler(Item_Changed);
                item.Changed += new SaleOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SaleOrderFollowDetailQuery src, SaleOrderFollowDetailQuery.EventFlag flag)
        {
            switch (flag)
            {
                case SaleOrderFollowDetailQuery.EventFlag.BeginEdit:
                    break;
                case SaleOrderFollowDetailQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SaleOrderFollowDetailQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the item that was pending as newItem removes it from the
                        // list, dropping a row that was never committed. Cancelling any other item
                        // leaves it where it is.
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
            SaleOrderFollowDetailQuery item = value as SaleOrderFollowDetailQuery;
            if (item != null)
                item.Changed -= new SaleOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // oldValue == newValue compares object references here. Writing the same instance back
            // into its slot therefore returns with no event and IsModified left as it was.
            if (oldValue == newValue)
                return;

            SaleOrderFollowDetailQuery oldItem = oldValue as SaleOrderFollowDetailQuery;
            // This local newItem is the incoming value for the slot and is separate from the
            // newItem that Item_Changed reads and clears.
            SaleOrderFollowDetailQuery newItem = newValue as SaleOrderFollowDetailQuery;
            if (oldItem != null)
                oldItem.Changed -= new SaleOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SaleOrderFollowDetailQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SaleOrderFollowDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
