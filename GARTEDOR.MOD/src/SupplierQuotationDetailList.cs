/*
 * Keeps a typed list of SupplierQuotationDetail rows wired to their edit events. Rows entering the
 * list subscribe Item_Changed to their Changed event, and rows leaving or being replaced are
 * unsubscribed. Every insert, removal or replacement sets IsModified and raises ListChanged with
 * the change type and index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierQuotationDetailList")]
    public class SupplierQuotationDetailList : AbstractList<SupplierQuotationDetail>
    {

        public SupplierQuotationDetailList()
        {
        }

        protected override void OnClear()
        {
            // Unwires every row still in the list; this hook raises no list event and leaves
            // IsModified alone.
            foreach (SupplierQuotationDetail item in this.List)
                if (item != null)
                    item.Changed -= new SupplierQuotationDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierQuotationDetail item = value as SupplierQuotationDetail;
            if (item != null)
            {
                // Unsubscribing first means the handler is attached once even if the row was
                // already wired.
                item.Changed -= new SupplierQuotationDetail.ChangedHandler(Item_Changed);
                item.Changed += new SupplierQuotationDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierQuotationDetail src, SupplierQuotationDetail.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierQuotationDetail.EventFlag.BeginEdit:
                    break;
                case SupplierQuotationDetail.EventFlag.EndEdit:
                    // A committed edit of the row held in newItem leaves it in the list and clears
                    // newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierQuotationDetail.EventFlag.CancelEdit:
                    // A cancelled edit of the row held in newItem removes it; that Remove passes
                    // through OnRemoveComplete, which unwires the row and reports ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any flag other than the edit steps marks the list modified and is passed on
                // through OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SupplierQuotationDetail item = value as SupplierQuotationDetail;
            if (item != null)
                item.Changed -= new SupplierQuotationDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same reference is a no-op with no ListChanged event.
            if (oldValue == newValue)
                return;

            SupplierQuotationDetail oldItem = oldValue as SupplierQuotationDetail;
            // This local shadows the newItem that Item_Changed uses; it holds only the value being
            // set.
            SupplierQuotationDetail newItem = newValue as SupplierQuotationDetail;
            if (oldItem != null)
                oldItem.Changed -= new SupplierQuotationDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierQuotationDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierQuotationDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
