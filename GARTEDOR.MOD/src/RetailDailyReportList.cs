/*
 * Keeps a typed list of RetailDailyReport items and listens to each item's Changed event for as
 * long as the item is in the list. The insert, set and remove hooks attach or detach Item_Changed,
 * set IsModified and pass an ItemAdded, ItemChanged or ItemDeleted notice with the index to
 * OnListChanged. Item_Changed links an item's edit cycle to the newItem member: EndEdit on that
 * item keeps it, and CancelEdit takes it back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDailyReportList")]
    public class RetailDailyReportList : AbstractList<RetailDailyReport>
    {

        public RetailDailyReportList()
        {
        }

        /// <summary>
        /// Detaches Item_Changed from every item so cleared items stop reaching this list; null
        /// entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailDailyReport item in this.List)
                if (item != null)
                    item.Changed -= new RetailDailyReport.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailDailyReport item = value as RetailDailyReport;
            if (item != null)
            {
                // Removing before adding leaves exactly one Item_Changed subscription, even if
                // this list was already subscribed to the same instance.
                item.Changed -= new RetailDailyReport.ChangedHandler(Item_Changed);
                item.Changed += new RetailDailyReport.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored, the edit flags act only when src is the very object held in
        /// newItem, and every other flag is a field change that marks the list modified and goes to
        /// OnItemChange.
        /// </summary>
        void Item_Changed(RetailDailyReport src, RetailDailyReport.EventFlag flag)
        {
            switch (flag)
            {
                case RetailDailyReport.EventFlag.BeginEdit:
                    break;
                case RetailDailyReport.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailDailyReport.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the pending new item takes it back out of the
                        // list, so an abandoned addition leaves nothing behind.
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
            RetailDailyReport item = value as RetailDailyReport;
            if (item != null)
                item.Changed -= new RetailDailyReport.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back at its index sets no flag and
            // raises no notice.
            if (oldValue == newValue)
                return;

            RetailDailyReport oldItem = oldValue as RetailDailyReport;
            RetailDailyReport newItem = newValue as RetailDailyReport;
            if (oldItem != null)
                oldItem.Changed -= new RetailDailyReport.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailDailyReport.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailDailyReport.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
