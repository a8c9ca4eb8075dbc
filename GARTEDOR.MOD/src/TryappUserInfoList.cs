/*
 * Passes each TryappUserInfo's Changed event into list state. Items are subscribed to Item_Changed
 * when inserted or set, and unsubscribed when replaced, removed or cleared. Each such change sets
 * IsModified and reports its index through OnListChanged. Field edits reach OnItemChange, and a
 * cancelled edit of the item held in newItem removes that item.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserInfoList")]
    public class TryappUserInfoList : AbstractList<TryappUserInfo>
    {

        public TryappUserInfoList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks every item before the list empties; null entries are passed over.
            foreach (TryappUserInfo item in this.List)
                if (item != null)
                    item.Changed -= new TryappUserInfo.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            TryappUserInfo item = value as TryappUserInfo;
            if (item != null)
            {
                // Detaching first means an item has at most one Item_Changed subscription, even
                // when the same object is inserted again.
                item.Changed -= new TryappUserInfo.ChangedHandler(Item_Changed);
                item.Changed += new TryappUserInfo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(TryappUserInfo src, TryappUserInfo.EventFlag flag)
        {
            switch (flag)
            {
                case TryappUserInfo.EventFlag.BeginEdit:
                    break;
                case TryappUserInfo.EventFlag.EndEdit:
                    // After EndEdit the item held in newItem is kept, so the field is cleared and
                    // no later cancel can remove it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case TryappUserInfo.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the pending item takes it back out of the list,
                        // after newItem has been released.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag marks the list itself modified before the item is handed to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            TryappUserInfo item = value as TryappUserInfo;
            if (item != null)
                item.Changed -= new TryappUserInfo.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance written to the same index needs no rewiring and raises no
            // ItemChanged notice.
            if (oldValue == newValue)
                return;

            TryappUserInfo oldItem = oldValue as TryappUserInfo;
            // This local shadows the newItem field, so the field is not touched on this path.
            TryappUserInfo newItem = newValue as TryappUserInfo;
            if (oldItem != null)
                oldItem.Changed -= new TryappUserInfo.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new TryappUserInfo.ChangedHandler(Item_Changed);
                newItem.Changed += new TryappUserInfo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
