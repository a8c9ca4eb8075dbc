/*
 * Keeps TryappUserAdviceDetail items bound to the list through their Changed events. Insert and
 * set subscribe Item_Changed once per item, while remove and clear unsubscribe it. Each insert,
 * remove or set marks IsModified and raises ListChanged with ItemAdded, ItemDeleted or ItemChanged
 * at the affected index. Field changes on a detail, such as a new Score, mark the list modified
 * and are passed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserAdviceDetailList")]
    public class TryappUserAdviceDetailList : AbstractList<TryappUserAdviceDetail>
    {

        public TryappUserAdviceDetailList()
        {
        }

        protected override void OnClear()
        {
            foreach (TryappUserAdviceDetail item in this.List)
                if (item != null)
                    item.Changed -= new TryappUserAdviceDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            TryappUserAdviceDetail item = value as TryappUserAdviceDetail;
            if (item != null)
            {
                // Unsubscribing first means an item inserted again carries one handler, not two.
                item.Changed -= new TryappUserAdviceDetail.ChangedHandler(Item_Changed);
                item.Changed += new TryappUserAdviceDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(TryappUserAdviceDetail src, TryappUserAdviceDetail.EventFlag flag)
        {
            switch (flag)
            {
                case TryappUserAdviceDetail.EventFlag.BeginEdit:
                    break;
                case TryappUserAdviceDetail.EventFlag.EndEdit:
                    // EndEdit on the pending newItem, inherited from the base list, accepts it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case TryappUserAdviceDetail.EventFlag.CancelEdit:
                    // CancelEdit on the pending newItem discards the add by removing that item
                    // from List; a cancelled edit on an existing row leaves it in place.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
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
            TryappUserAdviceDetail item = value as TryappUserAdviceDetail;
            if (item != null)
                item.Changed -= new TryappUserAdviceDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            TryappUserAdviceDetail oldItem = oldValue as TryappUserAdviceDetail;
            // This local has the same name as the inherited newItem field and hides it for the
            // rest of this method, which never touches the pending item.
            TryappUserAdviceDetail newItem = newValue as TryappUserAdviceDetail;
            if (oldItem != null)
                oldItem.Changed -= new TryappUserAdviceDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new TryappUserAdviceDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new TryappUserAdviceDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
