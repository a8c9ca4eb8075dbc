/*
 * Observable collection of GoodsInOutQuery that listens to each element's Changed event for as
 * long as the element is in the list. Adding, replacing or removing an element moves that
 * subscription, sets IsModified and raises a ListChanged notice carrying the index. Edit-cycle
 * flags from an element are matched by reference against the inherited newItem. EndEdit on that
 * element clears newItem, and CancelEdit on it also takes the element back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsInOutQueryList")]
    public class GoodsInOutQueryList : AbstractList<GoodsInOutQuery>
    {

        public GoodsInOutQueryList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every non-null item so that cleared items stop calling back into this list;
            // null entries are skipped.
            foreach (GoodsInOutQuery item in this.List)
                if (item != null)
                    item.Changed -= new GoodsInOutQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsInOutQuery item = value as GoodsInOutQuery;
            if (item != null)
            {
                // Detaching before attaching keeps a single handler even when the same object is
                // inserted again.
                item.Changed -= new GoodsInOutQuery.ChangedHandler(Item_Changed);
                item.Changed += new GoodsInOutQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsInOutQuery src, GoodsInOutQuery.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsInOutQuery.EventFlag.BeginEdit:
                    break;
                case GoodsInOutQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsInOutQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Takes the pending item out again, so an entry whose edit is abandoned
                        // does not stay in the list.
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
            GoodsInOutQuery item = value as GoodsInOutQuery;
            // A null value or a value of another type has no handler to detach, but the list is
            // still marked modified and ItemDeleted is still raised.
            if (item != null)
                item.Changed -= new GoodsInOutQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            GoodsInOutQuery oldItem = oldValue as GoodsInOutQuery;
            // This local newItem is only the incoming value; the newItem checked in Item_Changed
            // is not touched by a replacement.
            GoodsInOutQuery newItem = newValue as GoodsInOutQuery;
            if (oldItem != null)
                oldItem.Changed -= new GoodsInOutQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsInOutQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsInOutQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
