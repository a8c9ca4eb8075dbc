/*
 * Keeps a typed list of GoodsImg items and subscribes to each item's Changed event. The insert and
 * set hooks attach Item_Changed once, the remove and clear hooks detach it, and every hook sets
 * IsModified and raises ListChanged for its index. Item field changes reach the list through
 * IsModified and OnItemChange. The EndEdit and CancelEdit flags settle the inherited newItem, and
 * a cancelled new item is removed again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsImgList")]
    public class GoodsImgList : AbstractList<GoodsImg>
    {

        public GoodsImgList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks every non-null item before clearing, so cleared items stop reaching
            // Item_Changed.
            foreach (GoodsImg item in this.List)
                if (item != null)
                    item.Changed -= new GoodsImg.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsImg item = value as GoodsImg;
            if (item != null)
            {
                // The remove-then-add pair leaves exactly one subscription for an instance that
                // was already attached.
                item.Changed -= new GoodsImg.ChangedHandler(Item_Changed);
                item.Changed += new GoodsImg.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit flags act only on the pending newItem: EndEdit confirms it and CancelEdit removes
        /// it. BeginEdit and edit flags from other items change nothing here.
        /// </summary>
        void Item_Changed(GoodsImg src, GoodsImg.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsImg.EventFlag.BeginEdit:
                    break;
                case GoodsImg.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsImg.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags such as FldImage mark the list modified and pass the item on to
                // OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsImg item = value as GoodsImg;
            // After unhooking, edits to the removed image no longer mark this list modified.
            if (item != null)
                item.Changed -= new GoodsImg.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance stored again: nothing is rehooked and no event is raised.
            if (oldValue == newValue)
                return;

            GoodsImg oldItem = oldValue as GoodsImg;
            GoodsImg newItem = newValue as GoodsImg;
            // The old occupant is unhooked and the new one hooked once, so only the item now at
            // index reports.
            if (oldItem != null)
                oldItem.Changed -= new GoodsImg.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsImg.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsImg.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
