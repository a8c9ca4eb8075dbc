/*
 * Typed list of RpRetailFranchiseeRanking items that follows their change events. Whatever enters
 * the list by insert or set gets Item_Changed attached to its Changed event, and clear, removal or
 * replacement detaches it again, so only items currently held report to the list. Inserts,
 * removals and replacements set IsModified and raise ListChanged with ItemAdded, ItemDeleted or
 * ItemChanged at the index, and field changes on an item reach OnItemChange through Item_Changed.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailFranchiseeRankingList")]
    public class RpRetailFranchiseeRankingList : AbstractList<RpRetailFranchiseeRanking>
    {

        public RpRetailFranchiseeRankingList()
        {
        }

        protected override void OnClear()
        {
            // Every non-null item is detached before the clear, so no cleared item keeps calling
            // Item_Changed; this hook does not set IsModified or raise ListChanged.
            foreach (RpRetailFranchiseeRanking item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailFranchiseeRanking.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailFranchiseeRanking item = value as RpRetailFranchiseeRanking;
            if (item != null)
            {
                // Detaching before attaching keeps one subscription per item; the same item at two
                // indexes shares that one handler, so removing it at either index stops forwarding
                // for both.
                item.Changed -= new RpRetailFranchiseeRanking.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailFranchiseeRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpRetailFranchiseeRanking src, RpRetailFranchiseeRanking.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailFranchiseeRanking.EventFlag.BeginEdit:
                    break;
                case RpRetailFranchiseeRanking.EventFlag.EndEdit:
                    // Finishing the edit of the item tracked as newItem only ends the tracking.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailFranchiseeRanking.EventFlag.CancelEdit:
                    // Cancelling the edit of the tracked item also takes it out of the list;
                    // cancelling any other item leaves the list unchanged.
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
            RpRetailFranchiseeRanking item = value as RpRetailFranchiseeRanking;
            if (item != null)
                item.Changed -= new RpRetailFranchiseeRanking.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference, or null over null, leaves subscriptions and events
            // untouched.
            if (oldValue == newValue)
                return;

            RpRetailFranchiseeRanking oldItem = oldValue as RpRetailFranchiseeRanking;
            // Inside this method this local hides the newItem member that Item_Changed checks.
            RpRetailFranchiseeRanking newItem = newValue as RpRetailFranchiseeRanking;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailFranchiseeRanking.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailFranchiseeRanking.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailFranchiseeRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
