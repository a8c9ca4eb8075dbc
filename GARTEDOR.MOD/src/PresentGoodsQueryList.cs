/*
 * Holds PresentGoodsQuery items and forwards their edit notifications to the list's bookkeeping.
 * Handlers are attached on insert and replace and detached on remove and clear. Every structural
 * change sets IsModified and raises ListChanged with ItemAdded, ItemDeleted or ItemChanged and the
 * index. Cancelling the edit of the item held in newItem takes it back out of the list, while
 * ending that edit keeps it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PresentGoodsQueryList")]
    public class PresentGoodsQueryList : AbstractList<PresentGoodsQuery>
    {

        public PresentGoodsQueryList()
        {
        }

        /// <summary>
        /// Detaching before the items go keeps cleared items from reaching Item_Changed if they are
        /// edited later.
        /// </summary>
        protected override void OnClear()
        {
            foreach (PresentGoodsQuery item in this.List)
                if (item != null)
                    item.Changed -= new PresentGoodsQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PresentGoodsQuery item = value as PresentGoodsQuery;
            if (item != null)
            {
                // The -= before += keeps a re-inserted item from being subscribed twice.
                item.Changed -= new PresentGoodsQuery.ChangedHandler(Item_Changed);
                item.Changed += new PresentGoodsQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs no action here. The default branch covers field-level flags, marking the
        /// list modified and passing the item to OnItemChange.
        /// </summary>
        void Item_Changed(PresentGoodsQuery src, PresentGoodsQuery.EventFlag flag)
        {
            switch (flag)
            {
                case PresentGoodsQuery.EventFlag.BeginEdit:
                    break;
                case PresentGoodsQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PresentGoodsQuery.EventFlag.CancelEdit:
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
            PresentGoodsQuery item = value as PresentGoodsQuery;
            if (item != null)
                item.Changed -= new PresentGoodsQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference at an index changes nothing, so no handlers move and no
            // ItemChanged is raised.
            if (oldValue == newValue)
                return;

            PresentGoodsQuery oldItem = oldValue as PresentGoodsQuery;
            // This local holds the replacing value and is separate from the newItem used by
            // Item_Changed.
            PresentGoodsQuery newItem = newValue as PresentGoodsQuery;
            if (oldItem != null)
                oldItem.Changed -= new PresentGoodsQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PresentGoodsQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new PresentGoodsQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
