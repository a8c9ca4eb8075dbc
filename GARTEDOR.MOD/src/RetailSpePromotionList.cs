/*
 * Keeps a list of RetailSpePromotion items wired to their Changed events, and turns inserts,
 * removals, replacements and item edits into IsModified plus ListChanged or OnItemChange
 * notifications. Item_Changed is attached on insert and replace and detached on remove, replace
 * and clear. The newItem field marks a pending item that is kept when the item raises EndEdit and
 * removed again when it raises CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailSpePromotionList")]
    public class RetailSpePromotionList : AbstractList<RetailSpePromotion>
    {

        public RetailSpePromotionList()
        {
        }

        protected override void OnClear()
        {
            // Detaches only; a clear does not set IsModified or raise a list event here.
            foreach (RetailSpePromotion item in this.List)
                if (item != null)
                    item.Changed -= new RetailSpePromotion.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailSpePromotion item = value as RetailSpePromotion;
            if (item != null)
            {
                // Detaching first keeps at most one subscription per item, even when the same
                // object is inserted twice.
                item.Changed -= new RetailSpePromotion.ChangedHandler(Item_Changed);
                item.Changed += new RetailSpePromotion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailSpePromotion src, RetailSpePromotion.EventFlag flag)
        {
            switch (flag)
            {
                case RetailSpePromotion.EventFlag.BeginEdit:
                    break;
                case RetailSpePromotion.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailSpePromotion.EventFlag.CancelEdit:
                    // Only the pending newItem is removed on cancel; an existing member that
                    // cancels its edit stays in the list.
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
            RetailSpePromotion item = value as RetailSpePromotion;
            if (item != null)
                item.Changed -= new RetailSpePromotion.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference again is ignored, so no ItemChanged event is raised for
            // it.
            if (oldValue == newValue)
                return;

            RetailSpePromotion oldItem = oldValue as RetailSpePromotion;
            // This local shadows the newItem field; it holds the incoming element only.
            RetailSpePromotion newItem = newValue as RetailSpePromotion;
            if (oldItem != null)
                oldItem.Changed -= new RetailSpePromotion.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailSpePromotion.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailSpePromotion.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
