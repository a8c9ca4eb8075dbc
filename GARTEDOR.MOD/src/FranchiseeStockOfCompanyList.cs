/*
 * Mirrors the stock list for FranchiseeStockOfCompany items. The list attaches its Item_Changed
 * handler when an item is inserted or replaces another, and detaches it when the item is removed
 * or the list is cleared. Every membership change sets IsModified and raises ListChanged with the
 * index involved. Item_Changed uses the item's edit flags to settle the entry referenced by
 * newItem: EndEdit keeps it and CancelEdit removes it again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeStockOfCompanyList")]
    public class FranchiseeStockOfCompanyList : AbstractList<FranchiseeStockOfCompany>
    {

        public FranchiseeStockOfCompanyList()
        {
        }

        protected override void OnClear()
        {
            foreach (FranchiseeStockOfCompany item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeStockOfCompany.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeStockOfCompany item = value as FranchiseeStockOfCompany;
            if (item != null)
            {
                // Removing before adding prevents a second subscription when an instance already
                // in the list is inserted again, so one field change never reaches Item_Changed
                // twice.
                item.Changed -= new FranchiseeStockOfCompany.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeStockOfCompany.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FranchiseeStockOfCompany src, FranchiseeStockOfCompany.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeStockOfCompany.EventFlag.BeginEdit:
                    break;
                case FranchiseeStockOfCompany.EventFlag.EndEdit:
                    // A committed edit on the tracked item clears the reference but leaves the
                    // item in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FranchiseeStockOfCompany.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removal goes through List, so a cancelled, never-committed add
                        // disappears from the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Only flags other than the three edit steps reach this branch; each of them
                    // marks the list modified and forwards the item to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            FranchiseeStockOfCompany item = value as FranchiseeStockOfCompany;
            if (item != null)
                item.Changed -= new FranchiseeStockOfCompany.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality of the boxed values: putting the same instance back at its index
            // changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            FranchiseeStockOfCompany oldItem = oldValue as FranchiseeStockOfCompany;
            FranchiseeStockOfCompany newItem = newValue as FranchiseeStockOfCompany;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeStockOfCompany.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeStockOfCompany.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeStockOfCompany.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
