/*
 * Keeps a list of DailyCloseReport items whose Changed events are routed to Item_Changed.
 * Membership changes add or drop that subscription and raise ListChanged with the index. Item
 * notifications either settle the edit of the item in newItem or, for field flags, mark the list
 * modified and call OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.DailyCloseReportList")]
    public class DailyCloseReportList : AbstractList<DailyCloseReport>
    {

        public DailyCloseReportList()
        {
        }

        /// <summary>
        /// Detaches Item_Changed from each current member, so former members no longer call back
        /// into this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (DailyCloseReport item in this.List)
                if (item != null)
                    item.Changed -= new DailyCloseReport.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            DailyCloseReport item = value as DailyCloseReport;
            if (item != null)
            {
                // Unsubscribing before subscribing guarantees a single subscription per item.
                // Inserting the same instance again therefore still runs Item_Changed once per
                // event.
                item.Changed -= new DailyCloseReport.ChangedHandler(Item_Changed);
                item.Changed += new DailyCloseReport.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(DailyCloseReport src, DailyCloseReport.EventFlag flag)
        {
            switch (flag)
            {
                case DailyCloseReport.EventFlag.BeginEdit:
                    break;
                case DailyCloseReport.EventFlag.EndEdit:
                    // When the finished edit belongs to newItem, newItem is cleared and the item
                    // remains a member.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case DailyCloseReport.EventFlag.CancelEdit:
                    // A canceled edit of the item in newItem removes that item from the list and
                    // resets newItem.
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
            DailyCloseReport item = value as DailyCloseReport;
            if (item != null)
                item.Changed -= new DailyCloseReport.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references: storing the instance already at this index skips the
            // resubscription and the ItemChanged event.
            if (oldValue == newValue)
                return;

            DailyCloseReport oldItem = oldValue as DailyCloseReport;
            DailyCloseReport newItem = newValue as DailyCloseReport;
            if (oldItem != null)
                oldItem.Changed -= new DailyCloseReport.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new DailyCloseReport.ChangedHandler(Item_Changed);
                newItem.Changed += new DailyCloseReport.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
