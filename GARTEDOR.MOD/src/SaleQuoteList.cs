/*
 * Holds sale quotes and keeps itself in sync with each quote's Changed event for as long as the
 * quote is in the list. Every insert, replace or remove rewires that subscription, marks the list
 * modified and reports the index through ListChanged. Field changes inside a quote also mark the
 * list modified and go to OnItemChange. The pending newItem is cleared when its edit ends, or
 * removed from the list when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleQuoteList")]
    public class SaleQuoteList : AbstractList<SaleQuote>
    {

        public SaleQuoteList()
        {
        }

        protected override void OnClear()
        {
            // Clearing only unsubscribes the quotes still held; no ItemDeleted events are raised
            // here.
            foreach (SaleQuote item in this.List)
                if (item != null)
                    item.Changed -= new SaleQuote.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SaleQuote item = value as SaleQuote;
            if (item != null)
            {
                // Unsubscribing first means a quote added twice still triggers Item_Changed once
                // per change.
                item.Changed -= new SaleQuote.ChangedHandler(Item_Changed);
                item.Changed += new SaleQuote.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SaleQuote src, SaleQuote.EventFlag flag)
        {
            switch (flag)
            {
                case SaleQuote.EventFlag.BeginEdit:
                    break;
                case SaleQuote.EventFlag.EndEdit:
                    // A committed edit turns the pending new quote into an ordinary member of the
                    // list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SaleQuote.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of a just-added quote discards it. Any other quote
                        // that cancels an edit stays in the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Edit-cycle flags never reach this branch, so only field changes mark the
                    // list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SaleQuote item = value as SaleQuote;
            if (item != null)
                item.Changed -= new SaleQuote.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance at the same index: no rewiring and no ItemChanged notification.
            if (oldValue == newValue)
                return;

            SaleQuote oldItem = oldValue as SaleQuote;
            SaleQuote newItem = newValue as SaleQuote;
            // The replaced quote must stop reporting here, or its later edits would still mark
            // this list modified.
            if (oldItem != null)
                oldItem.Changed -= new SaleQuote.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SaleQuote.ChangedHandler(Item_Changed);
                newItem.Changed += new SaleQuote.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
