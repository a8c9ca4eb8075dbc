/*
 * Keeps a list of RpRetailShopDay items tied into the list's own change tracking. Every insert or
 * replacement attaches Item_Changed to the item's Changed event, and every removal or clear
 * detaches it, so only items the list still holds can call back into it. Item events then settle
 * the pending newItem on EndEdit, drop it from the list on CancelEdit, or mark the list modified
 * and pass the item to OnItemChange. Inserts, removals and replacements also set IsModified and
 * raise OnListChanged with the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailShopDayList")]
    public class RpRetailShopDayList : AbstractList<RpRetailShopDay>
    {

        public RpRetailShopDayList()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from every item still held so that cleared items stop reporting
            // to this list; null entries are skipped.
            foreach (RpRetailShopDay item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailShopDay.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailShopDay item = value as RpRetailShopDay;
            if (item != null)
            {
                // Removing before adding keeps at most one subscription per item, even if the same
                // instance is inserted twice; removing a handler that was never attached does
                // nothing.
                item.Changed -= new RpRetailShopDay.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailShopDay.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Routes an item's Changed flags. BeginEdit is ignored, EndEdit commits the pending
        /// newItem by forgetting it, CancelEdit takes it back out of the list, and every other flag
        /// counts as a data change.
        /// </summary>
        void Item_Changed(RpRetailShopDay src, RpRetailShopDay.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailShopDay.EventFlag.BeginEdit:
                    break;
                case RpRetailShopDay.EventFlag.EndEdit:
                    // Only the item held in newItem is affected; an EndEdit from any other item
                    // passes without effect.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailShopDay.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before the removal, so the item is no longer pending
                        // while List.Remove runs; a cancel on any other item leaves it in place.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags mark the whole list modified before OnItemChange is told which
                    // item changed.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RpRetailShopDay item = value as RpRetailShopDay;
            if (item != null)
                item.Changed -= new RpRetailShopDay.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same instance back into its slot changes nothing, so no handler is
            // touched and no event is raised.
            if (oldValue == newValue)
                return;

            RpRetailShopDay oldItem = oldValue as RpRetailShopDay;
            // These locals hold only this call's old and new values.
            RpRetailShopDay newItem = newValue as RpRetailShopDay;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailShopDay.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailShopDay.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailShopDay.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
