/*
 * Keeps a typed list of AuditSupplierPayBalance items wired to each item's Changed event, so edits
 * on an item flow back into the list. The insert and set hooks attach Item_Changed, and the remove
 * and clear hooks detach it. Each structural change marks the list modified and raises ListChanged
 * with the matching change type and index. Item_Changed follows the edit cycle: ending an edit on
 * the item held in newItem clears that reference, and cancelling one removes the item from List,
 * which then runs OnRemoveComplete.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditSupplierPayBalanceList")]
    public class AuditSupplierPayBalanceList : AbstractList<AuditSupplierPayBalance>
    {

        public AuditSupplierPayBalanceList()
        {
        }

        protected override void OnClear()
        {
            // Walks List as it stands when this hook runs and detaches only non-null items, so
            // items being cleared stop calling back into this list.
            foreach (AuditSupplierPayBalance item in this.List)
                if (item != null)
                    item.Changed -= new AuditSupplierPayBalance.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditSupplierPayBalance item = value as AuditSupplierPayBalance;
            if (item != null)
            {
                // Detaching first keeps a single subscription per item even if it was already
                // attached, so one change never reaches Item_Changed twice.
                item.Changed -= new AuditSupplierPayBalance.ChangedHandler(Item_Changed);
                item.Changed += new AuditSupplierPayBalance.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditSupplierPayBalance src, AuditSupplierPayBalance.EventFlag flag)
        {
            switch (flag)
            {
                case AuditSupplierPayBalance.EventFlag.BeginEdit:
                    break;
                case AuditSupplierPayBalance.EventFlag.EndEdit:
                    // EndEdit on the pending new item commits it. The reference is dropped and the
                    // item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditSupplierPayBalance.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing through List runs OnRemoveComplete, which detaches the handler,
                        // sets IsModified and raises ItemDeleted at the item's old index.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag counts as a data change, so the list is marked modified
                    // before OnItemChange receives the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditSupplierPayBalance item = value as AuditSupplierPayBalance;
            if (item != null)
                item.Changed -= new AuditSupplierPayBalance.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again changes nothing, so there is no handler churn and
            // no ItemChanged event.
            if (oldValue == newValue)
                return;

            AuditSupplierPayBalance oldItem = oldValue as AuditSupplierPayBalance;
            AuditSupplierPayBalance newItem = newValue as AuditSupplierPayBalance;
            if (oldItem != null)
                oldItem.Changed -= new AuditSupplierPayBalance.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditSupplierPayBalance.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditSupplierPayBalance.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
