/*
 * Keeps a typed list of FranchiseeStock items subscribed to each item's Changed event, so edits
 * inside an item mark the list modified and are passed on through OnItemChange. Inserts and
 * replacements attach the list's handler, while removals and clears detach it. Each change to
 * membership sets IsModified and raises ListChanged with the affected index. When the item
 * referenced by newItem ends its edit it is simply released, and when its edit is cancelled it is
 * removed from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeStockList")]
    public class FranchiseeStockList : AbstractList<FranchiseeStock>
    {

        public FranchiseeStockList()
        {
        }

        protected override void OnClear()
        {
            foreach (FranchiseeStock item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeStock.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeStock item = value as FranchiseeStock;
            if (item != null)
            {
                // Unsubscribing first keeps exactly one subscription per item, even if the same
                // instance is inserted twice, because delegates to the same method and target
                // compare equal.
                item.Changed -= new FranchiseeStock.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FranchiseeStock src, FranchiseeStock.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeStock.EventFlag.BeginEdit:
                    break;
                case FranchiseeStock.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FranchiseeStock.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the item referenced by newItem takes it back out of
                        // the list, which undoes an add that was never committed.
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
            FranchiseeStock item = value as FranchiseeStock;
            if (item != null)
                item.Changed -= new FranchiseeStock.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance back to its own index returns early: there is no
            // resubscription, no IsModified change and no ListChanged event.
            if (oldValue == newValue)
                return;

            FranchiseeStock oldItem = oldValue as FranchiseeStock;
            // This local hides the newItem field, so replacing an entry never touches the item
            // that Item_Changed tracks.
            FranchiseeStock newItem = newValue as FranchiseeStock;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeStock.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeStock.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
