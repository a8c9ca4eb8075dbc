/*
 * Keeps a typed list of SupplierPriceTypeQuery rows in step with their edits. Every row put in
 * gets its Changed event wired to Item_Changed, and every row taken out or replaced is unwired.
 * Each insert, removal or replacement sets IsModified and raises ListChanged with the matching
 * change type and index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierPriceTypeQueryList")]
    public class SupplierPriceTypeQueryList : AbstractList<SupplierPriceTypeQuery>
    {

        public SupplierPriceTypeQueryList()
        {
        }

        protected override void OnClear()
        {
            // Only unwires handlers; clearing neither sets IsModified nor raises ListChanged here.
            foreach (SupplierPriceTypeQuery item in this.List)
                if (item != null)
                    item.Changed -= new SupplierPriceTypeQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierPriceTypeQuery item = value as SupplierPriceTypeQuery;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription, so a row that is
                // inserted again does not reach Item_Changed twice per event.
                item.Changed -= new SupplierPriceTypeQuery.ChangedHandler(Item_Changed);
                item.Changed += new SupplierPriceTypeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierPriceTypeQuery src, SupplierPriceTypeQuery.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierPriceTypeQuery.EventFlag.BeginEdit:
                    break;
                case SupplierPriceTypeQuery.EventFlag.EndEdit:
                    // Ending the edit of the row held in newItem keeps the row and only clears
                    // newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierPriceTypeQuery.EventFlag.CancelEdit:
                    // Cancelling the edit of the row held in newItem takes it back out of the
                    // list; the Remove runs OnRemoveComplete, which unwires it and raises
                    // ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Row events other than the three edit steps mark the list modified and hand the
                // row to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SupplierPriceTypeQuery item = value as SupplierPriceTypeQuery;
            if (item != null)
                item.Changed -= new SupplierPriceTypeQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back into a slot changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            SupplierPriceTypeQuery oldItem = oldValue as SupplierPriceTypeQuery;
            // This local hides the newItem used by Item_Changed and holds only the incoming value.
            SupplierPriceTypeQuery newItem = newValue as SupplierPriceTypeQuery;
            if (oldItem != null)
                oldItem.Changed -= new SupplierPriceTypeQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierPriceTypeQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierPriceTypeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
