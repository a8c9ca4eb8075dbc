/*
 * Maintains a typed list of FifoRelation items and relays their changes upward. The list
 * subscribes Item_Changed to each item it inserts or swaps in and unsubscribes items it removes,
 * replaces or clears, so only current members can mark it modified. Structural changes raise
 * ListChanged with the affected index. Field changes on an item set IsModified and call
 * OnItemChange with that item.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FifoRelationList")]
    public class FifoRelationList : AbstractList<FifoRelation>
    {

        public FifoRelationList()
        {
        }

        protected override void OnClear()
        {
            // Handlers are detached from every non-null item; IsModified and ListChanged are not
            // touched here.
            foreach (FifoRelation item in this.List)
                if (item != null)
                    item.Changed -= new FifoRelation.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            FifoRelation item = value as FifoRelation;
            if (item != null)
            {
                item.Changed -= new FifoRelation.ChangedHandler(Item_Changed);
                item.Changed += new FifoRelation.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(FifoRelation src, FifoRelation.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit needs no action because no value of the item has changed yet.
                case FifoRelation.EventFlag.BeginEdit:
                    break;
                case FifoRelation.EventFlag.EndEdit:
                    // EndEdit commits the item held in newItem by clearing the reference; the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case FifoRelation.EventFlag.CancelEdit:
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
            FifoRelation item = value as FifoRelation;
            // Detaching here means a removed relation can still be edited without marking this
            // list modified.
            if (item != null)
                item.Changed -= new FifoRelation.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            FifoRelation oldItem = oldValue as FifoRelation;
            FifoRelation newItem = newValue as FifoRelation;
            // The outgoing item is detached before the incoming one is attached, and the incoming
            // one is detached first, so it ends with a single handler even if it was already
            // subscribed.
            if (oldItem != null)
                oldItem.Changed -= new FifoRelation.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new FifoRelation.ChangedHandler(Item_Changed);
                newItem.Changed += new FifoRelation.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
