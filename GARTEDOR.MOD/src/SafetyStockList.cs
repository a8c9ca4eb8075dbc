/*
 * Keeps a typed list of SafetyStock rows and subscribes Item_Changed to each row, so field edits
 * mark the list modified and reach OnItemChange. Insert, set and remove report ItemAdded,
 * ItemChanged or ItemDeleted at the index after fixing the subscriptions. An edit cancelled on the
 * pending newItem takes that row back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SafetyStockList")]
    public class SafetyStockList : AbstractList<SafetyStock>
    {

        public SafetyStockList()
        {
        }

        protected override void OnClear()
        {
            // Handlers are removed before the rows are cleared, so the dropped rows keep no link
            // to this list.
            foreach (SafetyStock item in this.List)
                if (item != null)
                    item.Changed -= new SafetyStock.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SafetyStock item = value as SafetyStock;
            if (item != null)
            {
                // Remove-then-add leaves exactly one subscription, however often the same row has
                // been inserted before.
                item.Changed -= new SafetyStock.ChangedHandler(Item_Changed);
                item.Changed += new SafetyStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SafetyStock src, SafetyStock.EventFlag flag)
        {
            switch (flag)
            {
                case SafetyStock.EventFlag.BeginEdit:
                    break;
                case SafetyStock.EventFlag.EndEdit:
                    // EndEdit on the pending new row commits it: the row stays in the list and the
                    // pending reference is cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SafetyStock.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // CancelEdit on the pending new row withdraws it from the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    // Any field flag marks the list modified and forwards the row to OnItemChange.
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SafetyStock item = value as SafetyStock;
            if (item != null)
                item.Changed -= new SafetyStock.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Object == is a reference test here, so setting a slot to the instance it already
            // holds is a no-op.
            if (oldValue == newValue)
                return;

            SafetyStock oldItem = oldValue as SafetyStock;
            // The local newItem hides the list's newItem field, so the pending-row reference is
            // not affected by a replacement.
            SafetyStock newItem = newValue as SafetyStock;
            if (oldItem != null)
                oldItem.Changed -= new SafetyStock.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SafetyStock.ChangedHandler(Item_Changed);
                newItem.Changed += new SafetyStock.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
