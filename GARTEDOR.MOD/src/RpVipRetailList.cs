/*
 * Keeps RpVipRetail rows and ties each row's Changed event to the list. Insert and set hooks
 * subscribe new rows once, remove and clear hooks unsubscribe them, and insert, set and remove
 * each set IsModified and report the change through OnListChanged at its index. Field edits of a
 * row mark the list modified and are forwarded with OnItemChange. Finishing or cancelling the edit
 * of the pending row in newItem either keeps it or takes it out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpVipRetailList")]
    public class RpVipRetailList : AbstractList<RpVipRetail>
    {

        public RpVipRetailList()
        {
        }

        protected override void OnClear()
        {
            // Drops the subscription of every row still held before the contents are cleared, so
            // those rows no longer reach Item_Changed.
            foreach (RpVipRetail item in this.List)
                if (item != null)
                    item.Changed -= new RpVipRetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpVipRetail item = value as RpVipRetail;
            if (item != null)
            {
                // The removal before adding keeps one subscription per row, so an instance
                // inserted again does not call back twice.
                item.Changed -= new RpVipRetail.ChangedHandler(Item_Changed);
                item.Changed += new RpVipRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpVipRetail src, RpVipRetail.EventFlag flag)
        {
            switch (flag)
            {
                case RpVipRetail.EventFlag.BeginEdit:
                    break;
                case RpVipRetail.EventFlag.EndEdit:
                    // Only the pending row is affected; once its edit ends it is treated as an
                    // ordinary row.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpVipRetail.EventFlag.CancelEdit:
                    // Cancelling the pending row's edit removes it, while cancelling any other row
                    // leaves it in the list.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags make the list modified and pass the row on, so one field edit
                    // produces exactly one item notice.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RpVipRetail item = value as RpVipRetail;
            if (item != null)
                item.Changed -= new RpVipRetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting a slot to the instance it already holds returns without touching
            // subscriptions or IsModified.
            if (oldValue == newValue)
                return;

            RpVipRetail oldItem = oldValue as RpVipRetail;
            RpVipRetail newItem = newValue as RpVipRetail;
            if (oldItem != null)
                oldItem.Changed -= new RpVipRetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpVipRetail.ChangedHandler(Item_Changed);
                newItem.Changed += new RpVipRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
