/*
 * Keeps a typed list of FranchiseeRetailOfCompany rows and subscribes to each row's Changed event,
 * so that a change to any row field, as well as an insert, remove or replace, sets IsModified. The
 * insert and set hooks subscribe incoming rows, and the remove, set and clear hooks unsubscribe
 * outgoing ones. Item_Changed also tracks the row held in newItem: it is released when its edit
 * ends and removed when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeRetailOfCompanyList")]
    public class FranchiseeRetailOfCompanyList : AbstractList<FranchiseeRetailOfCompany>
    {

        public FranchiseeRetailOfCompanyList()
        {
        }

        /// <summary>
        /// Detaches every row's handler. No modified mark or list notification comes from here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (FranchiseeRetailOfCompany item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeRetailOfCompany.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeRetailOfCompany item = value as FranchiseeRetailOfCompany;
            if (item != null)
            {
                // The -= before += guarantees a single subscription even if the row was already
                // hooked, since a delegate for the same method and target compares equal.
                item.Changed -= new FranchiseeRetailOfCompany.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeRetailOfCompany.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Each property setter of the row raises a field flag here, which marks the list modified
        /// and passes the row to OnItemChange.
        /// </summary>
        void Item_Changed(FranchiseeRetailOfCompany src, FranchiseeRetailOfCompany.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeRetailOfCompany.EventFlag.BeginEdit:
                    break;
                case FranchiseeRetailOfCompany.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the edit of the row held in newItem takes that row back out of the
                // list.
                case FranchiseeRetailOfCompany.EventFlag.CancelEdit:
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
            FranchiseeRetailOfCompany item = value as FranchiseeRetailOfCompany;
            if (item != null)
                item.Changed -= new FranchiseeRetailOfCompany.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            FranchiseeRetailOfCompany oldItem = oldValue as FranchiseeRetailOfCompany;
            // This local newItem is a separate variable from the newItem used in Item_Changed, so
            // replacing a slot never changes which row is tracked there.
            FranchiseeRetailOfCompany newItem = newValue as FranchiseeRetailOfCompany;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeRetailOfCompany.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeRetailOfCompany.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeRetailOfCompany.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
