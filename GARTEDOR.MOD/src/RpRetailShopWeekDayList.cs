/*
 * Manages a list of RpRetailShopWeekDay rows whose changes are forwarded to the list. Each row
 * gains one Item_Changed subscription when inserted or assigned to a slot and loses it when
 * removed, replaced or cleared. A field change on any held row sets IsModified and calls
 * OnItemChange, while EndEdit and CancelEdit decide whether the pending newItem stays or is taken
 * back out. Every structural change sets IsModified and raises OnListChanged with the matching
 * ListChangedType and index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailShopWeekDayList")]
    public class RpRetailShopWeekDayList : AbstractList<RpRetailShopWeekDay>
    {

        public RpRetailShopWeekDayList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every held row so that rows dropped by the clear can no longer call back;
            // null slots are skipped.
            foreach (RpRetailShopWeekDay item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailShopWeekDay.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailShopWeekDay item = value as RpRetailShopWeekDay;
            if (item != null)
            {
                // The removal first guarantees a single subscription even when the same row is
                // inserted more than once.
                item.Changed -= new RpRetailShopWeekDay.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailShopWeekDay.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Translates a row's edit and field flags into list state; BeginEdit changes nothing.
        /// </summary>
        void Item_Changed(RpRetailShopWeekDay src, RpRetailShopWeekDay.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailShopWeekDay.EventFlag.BeginEdit:
                    break;
                case RpRetailShopWeekDay.EventFlag.EndEdit:
                    // Ending the edit of the pending row confirms it by forgetting the newItem
                    // reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailShopWeekDay.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Forgetting newItem before List.Remove means the row is no longer pending
                        // during its own removal; cancels on other rows keep them in the list.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag marks the list modified and reports the changed row through
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RpRetailShopWeekDay item = value as RpRetailShopWeekDay;
            if (item != null)
                item.Changed -= new RpRetailShopWeekDay.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same instance raises nothing and leaves its subscription as it is.
            if (oldValue == newValue)
                return;

            RpRetailShopWeekDay oldItem = oldValue as RpRetailShopWeekDay;
            // These locals carry only the old and new values of this assignment.
            RpRetailShopWeekDay newItem = newValue as RpRetailShopWeekDay;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailShopWeekDay.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailShopWeekDay.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailShopWeekDay.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
