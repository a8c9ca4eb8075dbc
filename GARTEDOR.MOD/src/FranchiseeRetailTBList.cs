/*
 * Keeps a typed list of FranchiseeRetailTB items wired to their Changed events, so that item edits
 * flow back into the list. The insert, set and remove hooks attach or detach Item_Changed, mark
 * the list modified and raise the matching ListChanged notification with the affected index.
 * Item_Changed settles the pending newItem on EndEdit or CancelEdit and forwards field changes
 * through OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeRetailTBList")]
    public class FranchiseeRetailTBList : AbstractList<FranchiseeRetailTB>
    {

        public FranchiseeRetailTBList()
        {
        }

        protected override void OnClear()
        {
            // Detaches from every item before the contents go away, so cleared items no longer
            // call back into this list. Null entries are skipped.
            foreach (FranchiseeRetailTB item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeRetailTB.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeRetailTB item = value as FranchiseeRetailTB;
            if (item != null)
            {
                // Removing first means an item that is already subscribed is not attached twice.
                // Delegate removal matches on target and method, so the fresh delegate finds the
                // old one.
                item.Changed -= new FranchiseeRetailTB.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeRetailTB.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FranchiseeRetailTB src, FranchiseeRetailTB.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeRetailTB.EventFlag.BeginEdit:
                    break;
                case FranchiseeRetailTB.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FranchiseeRetailTB.EventFlag.CancelEdit:
                    // A cancelled edit on the item held in newItem drops that item from the list
                    // entirely. Cancelled edits on any other item leave it in place.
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
            FranchiseeRetailTB item = value as FranchiseeRetailTB;
            if (item != null)
                item.Changed -= new FranchiseeRetailTB.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison on object. Putting the same instance back at its own
            // index changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            FranchiseeRetailTB oldItem = oldValue as FranchiseeRetailTB;
            FranchiseeRetailTB newItem = newValue as FranchiseeRetailTB;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeRetailTB.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeRetailTB.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeRetailTB.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
