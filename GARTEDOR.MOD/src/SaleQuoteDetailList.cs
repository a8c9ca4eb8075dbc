/*
 * Keeps a list of sale quote detail rows that listens to each row's Changed event while the row is
 * in the list. Insert, replace and remove hooks attach and detach that handler, set IsModified and
 * raise the matching ListChanged notification with the affected index. The handler turns field
 * changes on a row into a modified list plus OnItemChange. It also settles the pending newItem:
 * EndEdit keeps it, CancelEdit drops it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleQuoteDetailList")]
    public class SaleQuoteDetailList : AbstractList<SaleQuoteDetail>
    {

        public SaleQuoteDetailList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches handlers so cleared rows stop reporting to this list. It does not set
            // IsModified or raise a list event itself.
            foreach (SaleQuoteDetail item in this.List)
                if (item != null)
                    item.Changed -= new SaleQuoteDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SaleQuoteDetail item = value as SaleQuoteDetail;
            if (item != null)
            {
                // Removing before adding keeps at most one subscription per row, even if the same
                // row is inserted twice.
                item.Changed -= new SaleQuoteDetail.ChangedHandler(Item_Changed);
                item.Changed += new SaleQuoteDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Receives every Changed flag from rows in this list. BeginEdit is ignored.
        /// </summary>
        void Item_Changed(SaleQuoteDetail src, SaleQuoteDetail.EventFlag flag)
        {
            switch (flag)
            {
                case SaleQuoteDetail.EventFlag.BeginEdit:
                    break;
                case SaleQuoteDetail.EventFlag.EndEdit:
                    // Once the pending newItem commits its edit, it stays in the list and is no
                    // longer treated as pending.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SaleQuoteDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the pending newItem takes it back out of the
                        // list. Other rows that cancel an edit stay where they are.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag marks the whole list modified and reports the row through
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SaleQuoteDetail item = value as SaleQuoteDetail;
            if (item != null)
                item.Changed -= new SaleQuoteDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: putting the same instance back at its index raises
            // nothing and leaves IsModified as is.
            if (oldValue == newValue)
                return;

            SaleQuoteDetail oldItem = oldValue as SaleQuoteDetail;
            // This local newItem is only the replacing row. It shadows the pending newItem used in
            // Item_Changed.
            SaleQuoteDetail newItem = newValue as SaleQuoteDetail;
            if (oldItem != null)
                oldItem.Changed -= new SaleQuoteDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SaleQuoteDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new SaleQuoteDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
