/*
 * Maintains a list of FranchiseeStock2 objects and subscribes to each one's Changed event for as
 * long as it is a member. Inserting, replacing and removing members adjust those subscriptions and
 * set IsModified. They also raise ListChanged with ItemAdded, ItemChanged or ItemDeleted for the
 * given index. Edit flags from a member close or roll back the pending newItem, and other flags
 * are passed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeStock2List")]
    public class FranchiseeStock2List : AbstractList<FranchiseeStock2>
    {

        public FranchiseeStock2List()
        {
        }

        protected override void OnClear()
        {
            foreach (FranchiseeStock2 item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeStock2.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeStock2 item = value as FranchiseeStock2;
            if (item != null)
            {
                // Detaching before attaching keeps a single subscription per item from this list,
                // even when the same item is added again.
                item.Changed -= new FranchiseeStock2.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeStock2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FranchiseeStock2 src, FranchiseeStock2.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeStock2.EventFlag.BeginEdit:
                    break;
                case FranchiseeStock2.EventFlag.EndEdit:
                    // Only the item matching newItem by reference is affected. EndEdit from any
                    // other member is ignored.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FranchiseeStock2.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The cancelled new item is removed from the list only after newItem has
                        // been reset.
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
            FranchiseeStock2 item = value as FranchiseeStock2;
            if (item != null)
                item.Changed -= new FranchiseeStock2.ChangedHandler(Item_Changed);
            // Set even when the removed value was null, since any removal changes the list
            // contents.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing an entry with itself returns early, so subscriptions and IsModified stay
            // unchanged and no ItemChanged is raised.
            if (oldValue == newValue)
                return;

            FranchiseeStock2 oldItem = oldValue as FranchiseeStock2;
            FranchiseeStock2 newItem = newValue as FranchiseeStock2;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeStock2.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeStock2.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeStock2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
