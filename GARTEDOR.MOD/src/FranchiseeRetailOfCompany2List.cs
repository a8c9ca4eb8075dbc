/*
 * Keeps a typed list of FranchiseeRetailOfCompany2 rows and subscribes to each row's Changed
 * event, so that list edits set IsModified and raise list-change notifications. The insert and set
 * hooks subscribe incoming rows, and the remove, set and clear hooks unsubscribe outgoing ones.
 * Item_Changed uses the row's edit events to release, or on cancel remove, the row held in
 * newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeRetailOfCompany2List")]
    public class FranchiseeRetailOfCompany2List : AbstractList<FranchiseeRetailOfCompany2>
    {

        public FranchiseeRetailOfCompany2List()
        {
        }

        /// <summary>
        /// This only detaches the handlers. It neither sets IsModified nor raises a notification.
        /// </summary>
        protected override void OnClear()
        {
            foreach (FranchiseeRetailOfCompany2 item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeRetailOfCompany2.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeRetailOfCompany2 item = value as FranchiseeRetailOfCompany2;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription. Equal delegates (same
                // method, same target) match for -=, and -= with no match has no effect.
                item.Changed -= new FranchiseeRetailOfCompany2.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeRetailOfCompany2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// FranchiseeRetailOfCompany2 declares only edit flags, so the declared values all land in
        /// the three edit cases. The default branch marks the list modified and calls OnItemChange
        /// for any other value.
        /// </summary>
        void Item_Changed(FranchiseeRetailOfCompany2 src, FranchiseeRetailOfCompany2.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeRetailOfCompany2.EventFlag.BeginEdit:
                    break;
                case FranchiseeRetailOfCompany2.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled edit of the row held in newItem drops that row from the list again.
                case FranchiseeRetailOfCompany2.EventFlag.CancelEdit:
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
            FranchiseeRetailOfCompany2 item = value as FranchiseeRetailOfCompany2;
            if (item != null)
                item.Changed -= new FranchiseeRetailOfCompany2.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison on object: storing the same instance again leaves its
            // subscription as it was and raises no notification.
            if (oldValue == newValue)
                return;

            FranchiseeRetailOfCompany2 oldItem = oldValue as FranchiseeRetailOfCompany2;
            FranchiseeRetailOfCompany2 newItem = newValue as FranchiseeRetailOfCompany2;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeRetailOfCompany2.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeRetailOfCompany2.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeRetailOfCompany2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
