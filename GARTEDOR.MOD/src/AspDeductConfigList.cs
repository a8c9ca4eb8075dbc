/*
 * Tracks a list of AspDeductConfig items by subscribing to each item's Changed event while it is
 * in the list. Structural changes set IsModified and raise ListChanged at the affected index. Item
 * field flags set IsModified and go to OnItemChange. EndEdit and CancelEdit from the item
 * referenced by the inherited newItem clear that reference, and a cancel also removes the item.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspDeductConfigList")]
    public class AspDeductConfigList : AbstractList<AspDeductConfig>
    {

        public AspDeductConfigList()
        {
        }

        protected override void OnClear()
        {
            // Drops subscriptions only. The list's modified state and ListChanged are not touched
            // on clear.
            foreach (AspDeductConfig item in this.List)
                if (item != null)
                    item.Changed -= new AspDeductConfig.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspDeductConfig item = value as AspDeductConfig;
            if (item != null)
            {
                // Unsubscribing first guarantees a single subscription even if this item is
                // inserted twice.
                item.Changed -= new AspDeductConfig.ChangedHandler(Item_Changed);
                item.Changed += new AspDeductConfig.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspDeductConfig src, AspDeductConfig.EventFlag flag)
        {
            switch (flag)
            {
                case AspDeductConfig.EventFlag.BeginEdit:
                    break;
                case AspDeductConfig.EventFlag.EndEdit:
                    // Ending the edit of the pending newItem keeps it in the list and clears the
                    // reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspDeductConfig.EventFlag.CancelEdit:
                    // Cancelling the pending newItem removes it from List; other items' cancels
                    // are ignored.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field-level flags mark the list modified and forward the changed item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspDeductConfig item = value as AspDeductConfig;
            if (item != null)
                item.Changed -= new AspDeductConfig.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same-reference assignment is a no-op.
            if (oldValue == newValue)
                return;

            AspDeductConfig oldItem = oldValue as AspDeductConfig;
            // This local shadows the inherited newItem field, so that field is unaffected by a
            // replacement.
            AspDeductConfig newItem = newValue as AspDeductConfig;
            if (oldItem != null)
                oldItem.Changed -= new AspDeductConfig.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspDeductConfig.ChangedHandler(Item_Changed);
                newItem.Changed += new AspDeductConfig.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
