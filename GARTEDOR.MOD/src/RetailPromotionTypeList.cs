/*
 * Maintains a typed list of promotion types and listens to each item's Changed event. Inserting or
 * setting an item subscribes it once; removing, replacing or clearing unsubscribes it. Field
 * changes on items set IsModified and go to OnItemChange. Structural changes set IsModified and
 * raise ListChanged as ItemAdded, ItemDeleted or ItemChanged at the given index. EndEdit and
 * CancelEdit on the pending newItem decide whether it stays.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPromotionTypeList")]
    public class RetailPromotionTypeList : AbstractList<RetailPromotionType>
    {

        public RetailPromotionTypeList()
        {
        }

        /// <summary>
        /// Unhooks every non-null item still held in List, without marking the list modified.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailPromotionType item in this.List)
                if (item != null)
                    item.Changed -= new RetailPromotionType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailPromotionType item = value as RetailPromotionType;
            if (item != null)
            {
                // The removal before the addition keeps the handler count at one, even for an
                // instance that is already subscribed.
                item.Changed -= new RetailPromotionType.ChangedHandler(Item_Changed);
                item.Changed += new RetailPromotionType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Receives every Changed event from member items, both edit steps and field flags.
        /// </summary>
        void Item_Changed(RetailPromotionType src, RetailPromotionType.EventFlag flag)
        {
            switch (flag)
            {
                case RetailPromotionType.EventFlag.BeginEdit:
                    break;
                case RetailPromotionType.EventFlag.EndEdit:
                    // A commit of the pending new item only clears the newItem reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailPromotionType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending item is dropped from the list after newItem has been
                        // cleared.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags mark the list modified before OnItemChange is told which item
                    // changed.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailPromotionType item = value as RetailPromotionType;
            if (item != null)
                item.Changed -= new RetailPromotionType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references, so only assigning the very same instance is skipped.
            if (oldValue == newValue)
                return;

            RetailPromotionType oldItem = oldValue as RetailPromotionType;
            // A local that hides the pending newItem; the pending reference is not touched here.
            RetailPromotionType newItem = newValue as RetailPromotionType;
            if (oldItem != null)
                oldItem.Changed -= new RetailPromotionType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailPromotionType.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailPromotionType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
