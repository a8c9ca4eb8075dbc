/*
 * Keeps DIRetail bills in a bindable list and ties each bill's Changed event to Item_Changed for
 * as long as the bill is in the list. Inserts, replacements, removals and clears keep the
 * subscriptions in step, set IsModified and raise ListChanged with the item's index. A bill that
 * is still the pending newItem is kept on EndEdit and dropped on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.DIRetailList")]
    public class DIRetailList : AbstractList<DIRetail>
    {

        public DIRetailList()
        {
        }

        protected override void OnClear()
        {
            foreach (DIRetail item in this.List)
                if (item != null)
                    item.Changed -= new DIRetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            DIRetail item = value as DIRetail;
            if (item != null)
            {
                item.Changed -= new DIRetail.ChangedHandler(Item_Changed);
                item.Changed += new DIRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(DIRetail src, DIRetail.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit changes nothing at list level.
                case DIRetail.EventFlag.BeginEdit:
                    break;
                case DIRetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the pending newItem removes it from the list. Clearing the field
                // first means this branch is taken only once for that item.
                case DIRetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field changes, such as a new CashAmt, mark the list modified and pass the bill
                // to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// Detaches the removed bill so later edits on it no longer affect this list, then reports
        /// ItemDeleted at its old index.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            DIRetail item = value as DIRetail;
            if (item != null)
                item.Changed -= new DIRetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            DIRetail oldItem = oldValue as DIRetail;
            DIRetail newItem = newValue as DIRetail;
            if (oldItem != null)
                oldItem.Changed -= new DIRetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new DIRetail.ChangedHandler(Item_Changed);
                newItem.Changed += new DIRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
