/*
 * Keeps a typed list of AspGoodsType items in step with the items themselves. Each element's
 * Changed event is subscribed when it enters the list and unsubscribed when it leaves or the list
 * is cleared. Field changes on an item mark the list modified and are passed on through
 * OnItemChange. Inserts, removals and replacements mark it modified and raise ListChanged with the
 * affected index. A cancelled edit on the item held in newItem takes that item out of the list
 * again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspGoodsTypeList")]
    public class AspGoodsTypeList : AbstractList<AspGoodsType>
    {

        public AspGoodsTypeList()
        {
        }

        /// <summary>
        /// Only detaches handlers, so cleared items stop reporting to this list; it neither sets
        /// IsModified nor raises ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspGoodsType item in this.List)
                if (item != null)
                    item.Changed -= new AspGoodsType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspGoodsType item = value as AspGoodsType;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription, so an already subscribed
                // item does not make Item_Changed run twice per change.
                item.Changed -= new AspGoodsType.ChangedHandler(Item_Changed);
                item.Changed += new AspGoodsType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// The three edit-cycle flags deal only with the pending item in newItem; every other flag
        /// counts as a field change.
        /// </summary>
        void Item_Changed(AspGoodsType src, AspGoodsType.EventFlag flag)
        {
            switch (flag)
            {
                case AspGoodsType.EventFlag.BeginEdit:
                    break;
                case AspGoodsType.EventFlag.EndEdit:
                    // Committing the pending item only forgets it as pending; the item stays in
                    // the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspGoodsType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // newItem is cleared before the removal, so nothing still marks the
                        // removed item as pending.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags mark the list modified even though no insert, remove or set hook
                    // ran.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspGoodsType item = value as AspGoodsType;
            if (item != null)
                item.Changed -= new AspGoodsType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: putting the same instance back at its index changes
            // nothing and raises no event.
            if (oldValue == newValue)
                return;

            AspGoodsType oldItem = oldValue as AspGoodsType;
            // This local is the incoming element, not the newItem member that Item_Changed
            // compares against.
            AspGoodsType newItem = newValue as AspGoodsType;
            if (oldItem != null)
                oldItem.Changed -= new AspGoodsType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspGoodsType.ChangedHandler(Item_Changed);
                newItem.Changed += new AspGoodsType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
