/*
 * Keeps a typed list of VipMoneyAdd items in step with the items' own edit events. Each insert or
 * replace subscribes Item_Changed to the item's Changed event, and each remove, replace or clear
 * unsubscribes it. Each structural change also sets IsModified and raises a ListChanged
 * notification carrying the affected index. Item edits come back through Item_Changed, which
 * commits or rolls back the pending new item held in newItem and forwards every other flag to
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipMoneyAddList")]
    public class VipMoneyAddList : AbstractList<VipMoneyAdd>
    {

        public VipMoneyAddList()
        {
        }

        protected override void OnClear()
        {
            // Only unsubscribes; no ListChanged event is raised and IsModified is not touched for
            // the cleared items.
            foreach (VipMoneyAdd item in this.List)
                if (item != null)
                    item.Changed -= new VipMoneyAdd.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipMoneyAdd item = value as VipMoneyAdd;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription, so an item inserted
                // twice, or at two indexes, still calls Item_Changed once per change.
                item.Changed -= new VipMoneyAdd.ChangedHandler(Item_Changed);
                item.Changed += new VipMoneyAdd.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipMoneyAdd src, VipMoneyAdd.EventFlag flag)
        {
            switch (flag)
            {
                case VipMoneyAdd.EventFlag.BeginEdit:
                    break;
                case VipMoneyAdd.EventFlag.EndEdit:
                    // Committing the pending new item only forgets it, and the item stays in the
                    // list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VipMoneyAdd.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the pending new item takes it back out of the
                        // list, so a row added and then abandoned does not remain.
                        this.List.Remove(src);
                    }
                    break;
                // Every flag other than the three edit flags counts as a field change of src.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipMoneyAdd item = value as VipMoneyAdd;
            if (item != null)
                item.Changed -= new VipMoneyAdd.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so writing the same item back to its own slot raises
            // nothing and leaves IsModified as it was.
            if (oldValue == newValue)
                return;

            VipMoneyAdd oldItem = oldValue as VipMoneyAdd;
            VipMoneyAdd newItem = newValue as VipMoneyAdd;
            if (oldItem != null)
                oldItem.Changed -= new VipMoneyAdd.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipMoneyAdd.ChangedHandler(Item_Changed);
                newItem.Changed += new VipMoneyAdd.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
