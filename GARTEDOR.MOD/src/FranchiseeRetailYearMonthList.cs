/*
 * Tracks a collection of FranchiseeRetailYearMonth records and listens to each member's Changed
 * event while it is in the collection. The hooks subscribe on insert or replacement and
 * unsubscribe on removal, replacement or clear. Each hook also sets IsModified and raises
 * ListChanged for the index involved. Edit notifications from members settle newItem, and field
 * notifications go on to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeRetailYearMonthList")]
    public class FranchiseeRetailYearMonthList : AbstractList<FranchiseeRetailYearMonth>
    {

        public FranchiseeRetailYearMonthList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each non-null member so that none keeps calling Item_Changed after the list
            // is emptied.
            foreach (FranchiseeRetailYearMonth item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeRetailYearMonth.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeRetailYearMonth item = value as FranchiseeRetailYearMonth;
            if (item != null)
            {
                // The -= then += pair leaves exactly one Item_Changed subscription from this list,
                // even if the item was already subscribed.
                item.Changed -= new FranchiseeRetailYearMonth.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeRetailYearMonth.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FranchiseeRetailYearMonth src, FranchiseeRetailYearMonth.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeRetailYearMonth.EventFlag.BeginEdit:
                    break;
                case FranchiseeRetailYearMonth.EventFlag.EndEdit:
                    // Committing the edit of the item held in newItem just forgets that item. It
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FranchiseeRetailYearMonth.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // newItem is cleared before the removal. Only the item matching it by
                        // reference is removed, and other cancelled items keep their place.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags counts as a data change to a
                    // member.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            FranchiseeRetailYearMonth item = value as FranchiseeRetailYearMonth;
            if (item != null)
                item.Changed -= new FranchiseeRetailYearMonth.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            FranchiseeRetailYearMonth oldItem = oldValue as FranchiseeRetailYearMonth;
            // This local newItem hides any member of the same name, so the newItem checked in
            // Item_Changed is not touched here.
            FranchiseeRetailYearMonth newItem = newValue as FranchiseeRetailYearMonth;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeRetailYearMonth.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeRetailYearMonth.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeRetailYearMonth.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
