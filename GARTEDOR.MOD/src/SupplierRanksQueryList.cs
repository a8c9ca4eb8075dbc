/*
 * Keeps a typed list of SupplierRanksQuery rows tied to their edit events. Inserted or newly set
 * rows get Item_Changed on their Changed event, and removed or replaced rows lose it. Each change
 * sets IsModified and raises ListChanged with the change type and index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierRanksQueryList")]
    public class SupplierRanksQueryList : AbstractList<SupplierRanksQuery>
    {

        public SupplierRanksQueryList()
        {
        }

        protected override void OnClear()
        {
            // Only unhooks the rows still in the list; clearing sets no flag and raises no event
            // here.
            foreach (SupplierRanksQuery item in this.List)
                if (item != null)
                    item.Changed -= new SupplierRanksQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierRanksQuery item = value as SupplierRanksQuery;
            if (item != null)
            {
                // The remove-then-add pair keeps one subscription per row, even for a row inserted
                // twice.
                item.Changed -= new SupplierRanksQuery.ChangedHandler(Item_Changed);
                item.Changed += new SupplierRanksQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierRanksQuery src, SupplierRanksQuery.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierRanksQuery.EventFlag.BeginEdit:
                    break;
                case SupplierRanksQuery.EventFlag.EndEdit:
                    // Ending the edit of the row held in newItem keeps the row and clears newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierRanksQuery.EventFlag.CancelEdit:
                    // Cancelling the edit of the row held in newItem removes it. OnRemoveComplete
                    // then unhooks it and raises ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Other flags mark the list modified and pass the row to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SupplierRanksQuery item = value as SupplierRanksQuery;
            if (item != null)
                item.Changed -= new SupplierRanksQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference changes nothing, so no event is raised.
            if (oldValue == newValue)
                return;

            SupplierRanksQuery oldItem = oldValue as SupplierRanksQuery;
            // This local hides the newItem read in Item_Changed; it is only the value being
            // assigned.
            SupplierRanksQuery newItem = newValue as SupplierRanksQuery;
            if (oldItem != null)
                oldItem.Changed -= new SupplierRanksQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierRanksQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierRanksQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
