/*
 * Keeps a list of TryappUserAdviceType items tied to each item's Changed event. Items gain an
 * Item_Changed subscription on insert or set and lose it on replace, remove or clear, and each of
 * these steps sets IsModified and passes an ItemAdded, ItemChanged or ItemDeleted notice with its
 * index to OnListChanged. Field edits go on to OnItemChange, and a cancelled edit of the item held
 * in newItem removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserAdviceTypeList")]
    public class TryappUserAdviceTypeList : AbstractList<TryappUserAdviceType>
    {

        public TryappUserAdviceTypeList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each non-null item before the list is emptied, so the cleared items no
            // longer reach Item_Changed.
            foreach (TryappUserAdviceType item in this.List)
                if (item != null)
                    item.Changed -= new TryappUserAdviceType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            TryappUserAdviceType item = value as TryappUserAdviceType;
            if (item != null)
            {
                // Detaching before attaching leaves exactly one subscription, even when an
                // instance that is already hooked is inserted again.
                item.Changed -= new TryappUserAdviceType.ChangedHandler(Item_Changed);
                item.Changed += new TryappUserAdviceType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(TryappUserAdviceType src, TryappUserAdviceType.EventFlag flag)
        {
            switch (flag)
            {
                // A BeginEdit step needs no list action, because nothing is committed or discarded
                // yet.
                case TryappUserAdviceType.EventFlag.BeginEdit:
                    break;
                case TryappUserAdviceType.EventFlag.EndEdit:
                    // Once the pending item's edit ends, it stays in the list as an ordinary
                    // entry, so newItem is released.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case TryappUserAdviceType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit of the pending item withdraws it; newItem was cleared
                        // just before, so this happens once for that item.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every field flag lands here and marks the whole list modified, not just the
                    // item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            TryappUserAdviceType item = value as TryappUserAdviceType;
            if (item != null)
                item.Changed -= new TryappUserAdviceType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same instance back at its index is a no-op, with no rewiring and no
            // notice.
            if (oldValue == newValue)
                return;

            TryappUserAdviceType oldItem = oldValue as TryappUserAdviceType;
            // This local shadows the field of the same name, so the pending item is left alone
            // here.
            TryappUserAdviceType newItem = newValue as TryappUserAdviceType;
            if (oldItem != null)
                oldItem.Changed -= new TryappUserAdviceType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new TryappUserAdviceType.ChangedHandler(Item_Changed);
                newItem.Changed += new TryappUserAdviceType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
