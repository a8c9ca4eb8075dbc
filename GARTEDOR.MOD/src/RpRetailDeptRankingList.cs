/*
 * Typed list of RpRetailDeptRanking items that relays their change events. Items placed by insert
 * or set get Item_Changed attached to Changed, and clear, removal or replacement detaches it, so
 * only items the list holds reach it. Insert, remove and set mark the list modified and raise
 * ListChanged with ItemAdded, ItemDeleted or ItemChanged at the index, while field changes on an
 * item go through Item_Changed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailDeptRankingList")]
    public class RpRetailDeptRankingList : AbstractList<RpRetailDeptRanking>
    {

        public RpRetailDeptRankingList()
        {
        }

        protected override void OnClear()
        {
            // Handlers are detached before the items leave, so cleared items no longer reach
            // Item_Changed; this hook neither marks the list modified nor raises ListChanged.
            foreach (RpRetailDeptRanking item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailDeptRanking.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailDeptRanking item = value as RpRetailDeptRanking;
            if (item != null)
            {
                // Detaching first leaves exactly one subscription even if the item was already
                // attached; an item stored at two indexes therefore shares one handler, and
                // removing either index detaches it for both.
                item.Changed -= new RpRetailDeptRanking.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailDeptRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpRetailDeptRanking src, RpRetailDeptRanking.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailDeptRanking.EventFlag.BeginEdit:
                    break;
                // EndEdit on the item held as newItem only stops tracking it, while CancelEdit on
                // it also takes it out of the list; cancelling any other item leaves the list
                // unchanged.
                case RpRetailDeptRanking.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailDeptRanking.EventFlag.CancelEdit:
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
            RpRetailDeptRanking item = value as RpRetailDeptRanking;
            if (item != null)
                item.Changed -= new RpRetailDeptRanking.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference, or both null, means nothing was replaced, so no handler moves and no
            // event is raised.
            if (oldValue == newValue)
                return;

            RpRetailDeptRanking oldItem = oldValue as RpRetailDeptRanking;
            // This local hides the newItem member used by Item_Changed, only inside this method.
            RpRetailDeptRanking newItem = newValue as RpRetailDeptRanking;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailDeptRanking.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailDeptRanking.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailDeptRanking.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
