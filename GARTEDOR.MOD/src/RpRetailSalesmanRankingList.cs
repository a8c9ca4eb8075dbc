/*
 * Typed list of RpRetailSalesmanRanking items that forwards their change events. Items entering by
 * insert or set get Item_Changed attached to Changed, and clear, removal or replacement detach it
 * again, so only items currently held report to the list. Insert, remove and set mark the list
 * modified and raise ListChanged with ItemAdded, ItemDeleted or ItemChanged at the index, while
 * field changes on an item go through Item_Changed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailSalesmanRankingList")]
    public class RpRetailSalesmanRankingList : AbstractList<RpRetailSalesmanRanking>
    {

        public RpRetailSalesmanRankingList()
        {
        }

        protected override void OnClear()
        {
            // Detaching every non-null item before the clear stops cleared items from calling
            // Item_Changed; no ListChanged is raised here and IsModified is left unchanged.
            foreach (RpRetailSalesmanRanking item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailSalesmanRanking.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailSalesmanRanking item = value as RpRetailSalesmanRanking;
            if (item != null)
            {
                // Removing before adding keeps one subscription per item; the same item stored at
                // two indexes shares it, so removing either index detaches the handler for both.
                item.Changed -= new RpRetailSalesmanRanking.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailSalesmanRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpRetailSalesmanRanking src, RpRetailSalesmanRanking.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailSalesmanRanking.EventFlag.BeginEdit:
                    break;
                // When the item tracked as newItem finishes its edit, tracking simply stops.
                case RpRetailSalesmanRanking.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // When the tracked item cancels, it is also removed from the list; cancels from
                // other items leave the list unchanged.
                case RpRetailSalesmanRanking.EventFlag.CancelEdit:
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
            RpRetailSalesmanRanking item = value as RpRetailSalesmanRanking;
            if (item != null)
                item.Changed -= new RpRetailSalesmanRanking.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference, or null over null, means no replacement took place, so
            // subscriptions stay and no event is raised.
            if (oldValue == newValue)
                return;

            RpRetailSalesmanRanking oldItem = oldValue as RpRetailSalesmanRanking;
            // Within this method this local hides the newItem member that Item_Changed checks.
            RpRetailSalesmanRanking newItem = newValue as RpRetailSalesmanRanking;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailSalesmanRanking.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailSalesmanRanking.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailSalesmanRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
