/*
 * Keeps a list of ReceiveMatch items wired to each item's Changed event. Every insert, removal or
 * replaced slot sets IsModified and raises ListChanged with ItemAdded, ItemDeleted or ItemChanged
 * for that index. Each field change inside an item sets IsModified and is handed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceiveMatchList")]
    public class ReceiveMatchList : AbstractList<ReceiveMatch>
    {

        public ReceiveMatchList()
        {
        }

        protected override void OnClear()
        {
            // Every non-null item loses its handler, so items kept elsewhere stop marking this
            // list modified.
            foreach (ReceiveMatch item in this.List)
                if (item != null)
                    item.Changed -= new ReceiveMatch.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReceiveMatch item = value as ReceiveMatch;
            if (item != null)
            {
                item.Changed -= new ReceiveMatch.ChangedHandler(Item_Changed);
                item.Changed += new ReceiveMatch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ReceiveMatch src, ReceiveMatch.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit needs no action; the list changes only when an edit ends or is
                // cancelled.
                case ReceiveMatch.EventFlag.BeginEdit:
                    break;
                case ReceiveMatch.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReceiveMatch.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags from any item, not only the pending one, mark the whole list
                // modified.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ReceiveMatch item = value as ReceiveMatch;
            if (item != null)
                item.Changed -= new ReceiveMatch.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same object back in its slot leaves subscriptions,
            // IsModified and ListChanged untouched.
            if (oldValue == newValue)
                return;

            ReceiveMatch oldItem = oldValue as ReceiveMatch;
            ReceiveMatch newItem = newValue as ReceiveMatch;
            if (oldItem != null)
                oldItem.Changed -= new ReceiveMatch.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // Remove-then-add keeps one subscription even if the new object already sits
                // elsewhere in the list.
                newItem.Changed -= new ReceiveMatch.ChangedHandler(Item_Changed);
                newItem.Changed += new ReceiveMatch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
