/*
 * Typed list of RpRetailGoodsRanking items that forwards their change events. Items entering by
 * insert or set get Item_Changed attached to Changed, and clear, removal or replacement detach it,
 * so only items currently in the list report to it. Insert, remove and set mark the list modified
 * and raise ListChanged with ItemAdded, ItemDeleted or ItemChanged at the index; field changes on
 * an item reach OnItemChange through Item_Changed.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailGoodsRankingList")]
    public class RpRetailGoodsRankingList : AbstractList<RpRetailGoodsRanking>
    {

        public RpRetailGoodsRankingList()
        {
        }

        protected override void OnClear()
        {
            // Detaching every non-null item first stops cleared items from calling Item_Changed;
            // this hook raises no ListChanged and leaves IsModified as it is.
            foreach (RpRetailGoodsRanking item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailGoodsRanking.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailGoodsRanking item = value as RpRetailGoodsRanking;
            if (item != null)
            {
                // Removing before adding keeps a single subscription per item; an item stored at
                // two indexes shares it, so removing either index detaches the handler for both.
                item.Changed -= new RpRetailGoodsRanking.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailGoodsRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpRetailGoodsRanking src, RpRetailGoodsRanking.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailGoodsRanking.EventFlag.BeginEdit:
                    break;
                // When the item tracked as newItem ends its edit, tracking stops; when it cancels,
                // it is also taken out of the list, while other items cancelling leave the list
                // alone.
                case RpRetailGoodsRanking.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailGoodsRanking.EventFlag.CancelEdit:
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
            RpRetailGoodsRanking item = value as RpRetailGoodsRanking;
            if (item != null)
                item.Changed -= new RpRetailGoodsRanking.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference, or null over null, means no replacement took place, so nothing is
            // detached, attached or raised.
            if (oldValue == newValue)
                return;

            RpRetailGoodsRanking oldItem = oldValue as RpRetailGoodsRanking;
            // Inside this method this local hides the newItem member that Item_Changed compares
            // against.
            RpRetailGoodsRanking newItem = newValue as RpRetailGoodsRanking;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailGoodsRanking.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailGoodsRanking.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailGoodsRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
