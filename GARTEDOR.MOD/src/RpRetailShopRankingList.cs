/*
 * Collects RpRetailShopRanking rows and keeps each held row's Changed event wired to Item_Changed.
 * Subscriptions are added on insert or slot assignment and removed on removal, replacement or
 * clear, so the list hears only from its current members. Edit flags settle the pending newItem,
 * keeping it on EndEdit and removing it on CancelEdit; other flags set IsModified and pass the row
 * to OnItemChange. Each insert, removal and replacement sets IsModified and raises OnListChanged
 * with the index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailShopRankingList")]
    public class RpRetailShopRankingList : AbstractList<RpRetailShopRanking>
    {

        public RpRetailShopRankingList()
        {
        }

        protected override void OnClear()
        {
            // Cleared rows are unsubscribed first so that later edits on them cannot reach this
            // list.
            foreach (RpRetailShopRanking item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailShopRanking.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailShopRanking item = value as RpRetailShopRanking;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps exactly one handler per row, since
                // removing a handler that is not attached has no effect.
                item.Changed -= new RpRetailShopRanking.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailShopRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored; EndEdit and CancelEdit matter only for the row held in newItem.
        /// </summary>
        void Item_Changed(RpRetailShopRanking src, RpRetailShopRanking.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailShopRanking.EventFlag.BeginEdit:
                    break;
                case RpRetailShopRanking.EventFlag.EndEdit:
                    // Finishing the edit of the pending row keeps it in the list and ends its
                    // pending state.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailShopRanking.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // The pending reference is dropped before removal so that the row is no
                        // longer treated as new while List.Remove runs.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Other flags mark the list modified and hand the row to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RpRetailShopRanking item = value as RpRetailShopRanking;
            if (item != null)
                item.Changed -= new RpRetailShopRanking.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing the same row back into its slot leaves subscriptions and listeners
            // untouched.
            if (oldValue == newValue)
                return;

            RpRetailShopRanking oldItem = oldValue as RpRetailShopRanking;
            // These locals hold only the old and new slot values of this call.
            RpRetailShopRanking newItem = newValue as RpRetailShopRanking;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailShopRanking.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // The outgoing row is unhooked above and the incoming one gets exactly one handler
                // here.
                newItem.Changed -= new RpRetailShopRanking.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailShopRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
