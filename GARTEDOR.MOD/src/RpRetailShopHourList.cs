/*
 * Maintains a list of RpRetailShopHour rows and forwards their changes to the list. An item gets
 * exactly one Item_Changed subscription when it is inserted or written into a slot, and loses it
 * when it is removed, replaced or cleared. Field changes on any held row set IsModified and reach
 * OnItemChange, while EndEdit and CancelEdit resolve the pending newItem by keeping it or removing
 * it. Structural changes set IsModified and report ItemAdded, ItemDeleted or ItemChanged through
 * OnListChanged.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailShopHourList")]
    public class RpRetailShopHourList : AbstractList<RpRetailShopHour>
    {

        public RpRetailShopHourList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks every row still in the list so that rows dropped by the clear no longer call
            // Item_Changed.
            foreach (RpRetailShopHour item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailShopHour.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailShopHour item = value as RpRetailShopHour;
            if (item != null)
            {
                // The preceding removal makes the add idempotent: inserting an instance that is
                // already subscribed still leaves a single handler.
                item.Changed -= new RpRetailShopHour.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailShopHour.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Dispatches a row's Changed flag; BeginEdit needs no action because nothing changes until
        /// the edit ends.
        /// </summary>
        void Item_Changed(RpRetailShopHour src, RpRetailShopHour.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailShopHour.EventFlag.BeginEdit:
                    break;
                case RpRetailShopHour.EventFlag.EndEdit:
                    // An EndEdit on the pending newItem makes it a regular member of the list by
                    // clearing the reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailShopHour.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Clearing newItem first means the row is no longer pending when
                        // List.Remove takes it out; cancelling an edit on any other row leaves it
                        // where it is.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag counts as a change to the list as a whole.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RpRetailShopHour item = value as RpRetailShopHour;
            if (item != null)
                item.Changed -= new RpRetailShopHour.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the instance already in the slot is a no-op, with no event.
            if (oldValue == newValue)
                return;

            RpRetailShopHour oldItem = oldValue as RpRetailShopHour;
            // The locals oldItem and newItem refer only to the values passed to this call.
            RpRetailShopHour newItem = newValue as RpRetailShopHour;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailShopHour.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailShopHour.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailShopHour.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
