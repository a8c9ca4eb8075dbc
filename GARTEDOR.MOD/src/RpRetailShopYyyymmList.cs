/*
 * Keeps a typed collection of RpRetailShopYyyymm rows wired to their Changed events. The insert,
 * set, remove and clear hooks attach or detach Item_Changed so each row in the list reports to it
 * once. The insert, set and remove hooks also mark the list modified and raise the matching
 * ListChanged notice. Item_Changed turns row events into list behaviour. Field edits mark the list
 * modified and go to OnItemChange, while EndEdit and CancelEdit settle the pending row held in
 * newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailShopYyyymmList")]
    public class RpRetailShopYyyymmList : AbstractList<RpRetailShopYyyymm>
    {

        public RpRetailShopYyyymmList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every row before the list empties so cleared rows stop calling back. This
            // hook raises no ListChanged and leaves IsModified alone.
            foreach (RpRetailShopYyyymm item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailShopYyyymm.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailShopYyyymm item = value as RpRetailShopYyyymm;
            if (item != null)
            {
                // Removing first means a row inserted twice, or one already subscribed, still ends
                // up with one handler and one callback per change.
                item.Changed -= new RpRetailShopYyyymm.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailShopYyyymm.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpRetailShopYyyymm src, RpRetailShopYyyymm.EventFlag flag)
        {
            // BeginEdit needs no action. EndEdit on the pending row only forgets it, so the row
            // stays in the list.
            switch (flag)
            {
                case RpRetailShopYyyymm.EventFlag.BeginEdit:
                    break;
                case RpRetailShopYyyymm.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailShopYyyymm.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the pending row takes it back out of the list, so a row that
                        // was begun and then abandoned leaves no entry behind.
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
            RpRetailShopYyyymm item = value as RpRetailShopYyyymm;
            if (item != null)
                item.Changed -= new RpRetailShopYyyymm.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: putting the same instance back into its slot returns
            // early, with no event and no modified mark.
            if (oldValue == newValue)
                return;

            RpRetailShopYyyymm oldItem = oldValue as RpRetailShopYyyymm;
            RpRetailShopYyyymm newItem = newValue as RpRetailShopYyyymm;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailShopYyyymm.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailShopYyyymm.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailShopYyyymm.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
