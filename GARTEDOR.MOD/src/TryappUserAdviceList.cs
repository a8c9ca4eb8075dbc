/*
 * Keeps a list of TryappUserAdvice items tied to each item's Changed event, so inserts, removals,
 * replacements and field edits all set IsModified and raise list-change notifications. The insert
 * and set hooks attach Item_Changed, and the remove, set and clear hooks detach it. Item_Changed
 * turns item edit steps into list actions and uses the newItem field to drop an added item whose
 * edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserAdviceList")]
    public class TryappUserAdviceList : AbstractList<TryappUserAdvice>
    {

        public TryappUserAdviceList()
        {
        }

        protected override void OnClear()
        {
            // Detaches before the list empties, so cleared items stop calling Item_Changed; null
            // entries are skipped.
            foreach (TryappUserAdvice item in this.List)
                if (item != null)
                    item.Changed -= new TryappUserAdvice.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            TryappUserAdvice item = value as TryappUserAdvice;
            if (item != null)
            {
                // Removing first keeps one subscription per item: if the same instance is inserted
                // again, a second += alone would make each of its changes handled twice.
                item.Changed -= new TryappUserAdvice.ChangedHandler(Item_Changed);
                item.Changed += new TryappUserAdvice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(TryappUserAdvice src, TryappUserAdvice.EventFlag flag)
        {
            switch (flag)
            {
                case TryappUserAdvice.EventFlag.BeginEdit:
                    break;
                case TryappUserAdvice.EventFlag.EndEdit:
                    // An ended edit on the item held in newItem keeps that item, so newItem is
                    // cleared and a later cancel will not remove it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case TryappUserAdvice.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the item held in newItem takes it back out of the
                        // list; newItem is cleared first, so this branch runs only once for that
                        // item.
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
            TryappUserAdvice item = value as TryappUserAdvice;
            if (item != null)
                item.Changed -= new TryappUserAdvice.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: storing the same instance at an index changes
            // nothing and raises no notification.
            if (oldValue == newValue)
                return;

            TryappUserAdvice oldItem = oldValue as TryappUserAdvice;
            // This local hides the newItem field, so this method never changes the pending item.
            TryappUserAdvice newItem = newValue as TryappUserAdvice;
            if (oldItem != null)
                oldItem.Changed -= new TryappUserAdvice.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new TryappUserAdvice.ChangedHandler(Item_Changed);
                newItem.Changed += new TryappUserAdvice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
