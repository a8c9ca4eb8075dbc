/*
 * Keeps a typed list of GoodsDetail items wired to their Changed events, so that edits inside an
 * item reach whoever listens to the list. The insert, set, remove and clear hooks attach or detach
 * Item_Changed, set the inherited IsModified flag and raise ListChanged with the matching
 * ListChangedType and index. Item_Changed turns an item's field flags into IsModified plus
 * OnItemChange. It uses the edit flags to settle the inherited newItem: EndEdit keeps that item
 * and CancelEdit takes it back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsDetailList")]
    public class GoodsDetailList : AbstractList<GoodsDetail>
    {

        public GoodsDetailList()
        {
        }

        public GoodsDetailList(System.Collections.Generic.IEnumerable<GoodsDetail> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to GoodsDetail, so a foreign element throws
        /// InvalidCastException partway through and leaves the earlier ones added; null elements
        /// pass the cast and are added as null.
        /// </summary>
        public GoodsDetailList(System.Collections.IList list)
        {
            foreach (GoodsDetail item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Detaches the handler from every non-null item before the contents go, so cleared
            // items no longer call back into this list.
            foreach (GoodsDetail item in this.List)
                if (item != null)
                    item.Changed -= new GoodsDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsDetail item = value as GoodsDetail;
            if (item != null)
            {
                // Removing before adding leaves exactly one Item_Changed subscription even if the
                // item was already attached, since removing an absent handler does nothing.
                item.Changed -= new GoodsDetail.ChangedHandler(Item_Changed);
                item.Changed += new GoodsDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs no action. EndEdit and CancelEdit matter only when src is the item held
        /// in newItem, and every other flag counts as a field change.
        /// </summary>
        void Item_Changed(GoodsDetail src, GoodsDetail.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsDetail.EventFlag.BeginEdit:
                    break;
                case GoodsDetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsDetail.EventFlag.CancelEdit:
                    // A cancelled edit on the pending new item takes it back out of the list;
                    // cancelling an edit on any other item leaves the list untouched.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any non-edit flag marks the list modified and forwards the item to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsDetail item = value as GoodsDetail;
            // Once detached, later edits of the removed item no longer mark this list modified.
            if (item != null)
                item.Changed -= new GoodsDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: storing the same instance at its own index raises nothing and
            // leaves IsModified as it was.
            if (oldValue == newValue)
                return;

            GoodsDetail oldItem = oldValue as GoodsDetail;
            GoodsDetail newItem = newValue as GoodsDetail;
            // The replaced item is detached and the new one attached once, so only the item now at
            // index reports to the list.
            if (oldItem != null)
                oldItem.Changed -= new GoodsDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
