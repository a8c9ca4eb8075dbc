/*
 * Keeps a typed list of FranchiseeRetailOfShop rows and subscribes to each row's Changed event, so
 * that field changes and list edits both set IsModified. The insert and set hooks subscribe
 * incoming rows, and the remove, set and clear hooks unsubscribe outgoing ones. Item_Changed
 * releases the row held in newItem when its edit ends, and removes it when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeRetailOfShopList")]
    public class FranchiseeRetailOfShopList : AbstractList<FranchiseeRetailOfShop>
    {

        public FranchiseeRetailOfShopList()
        {
        }

        /// <summary>
        /// Unsubscribes every row. It does not set IsModified or raise a notification.
        /// </summary>
        protected override void OnClear()
        {
            foreach (FranchiseeRetailOfShop item in this.List)
                if (item != null)
                    item.Changed -= new FranchiseeRetailOfShop.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FranchiseeRetailOfShop item = value as FranchiseeRetailOfShop;
            if (item != null)
            {
                // Removing first means the row ends up with exactly one subscription, because an
                // equal delegate (same method and target) is removed, and -= with no match is
                // harmless.
                item.Changed -= new FranchiseeRetailOfShop.ChangedHandler(Item_Changed);
                item.Changed += new FranchiseeRetailOfShop.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Field flags mark the list modified and go to OnItemChange. BeginEdit is ignored, and
        /// EndEdit and CancelEdit matter only for the row held in newItem.
        /// </summary>
        void Item_Changed(FranchiseeRetailOfShop src, FranchiseeRetailOfShop.EventFlag flag)
        {
            switch (flag)
            {
                case FranchiseeRetailOfShop.EventFlag.BeginEdit:
                    break;
                case FranchiseeRetailOfShop.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FranchiseeRetailOfShop.EventFlag.CancelEdit:
                    // The check uses ReferenceEquals rather than the row's overridden Equals, so
                    // only the very row held in newItem matches, not another row with equal
                    // values. When its edit is cancelled, that row is removed.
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
            FranchiseeRetailOfShop item = value as FranchiseeRetailOfShop;
            if (item != null)
                item.Changed -= new FranchiseeRetailOfShop.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // == on object compares references despite the Equals override. So a distinct row with
            // equal values still counts as a replacement: the old row is unhooked, the new one is
            // hooked, and ItemChanged is raised.
            if (oldValue == newValue)
                return;

            FranchiseeRetailOfShop oldItem = oldValue as FranchiseeRetailOfShop;
            FranchiseeRetailOfShop newItem = newValue as FranchiseeRetailOfShop;
            if (oldItem != null)
                oldItem.Changed -= new FranchiseeRetailOfShop.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FranchiseeRetailOfShop.ChangedHandler(Item_Changed);
                newItem.Changed += new FranchiseeRetailOfShop.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
