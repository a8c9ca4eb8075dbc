/*
 * Holds StoIoReportSale items and keeps the list subscribed to the Changed event of exactly the
 * items it contains. Insert and set attach Item_Changed, while removal, replacement and clearing
 * detach it. Item_Changed settles the pending newItem on EndEdit or CancelEdit, and routes any
 * other flag to IsModified and OnItemChange. Structural changes mark the list modified and raise
 * OnListChanged with ItemAdded, ItemDeleted or ItemChanged for the index involved.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoReportSaleList")]
    public class StoIoReportSaleList : AbstractList<StoIoReportSale>
    {

        public StoIoReportSaleList()
        {
        }

        /// <summary>
        /// Handlers are detached before the items go; no modified flag or list event is raised
        /// here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoIoReportSale item in this.List)
                if (item != null)
                    item.Changed -= new StoIoReportSale.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoReportSale item = value as StoIoReportSale;
            if (item != null)
            {
                // Unsubscribing first means an object inserted twice still has a single handler,
                // so each item event reaches Item_Changed once.
                item.Changed -= new StoIoReportSale.ChangedHandler(Item_Changed);
                item.Changed += new StoIoReportSale.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoReportSale src, StoIoReportSale.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoReportSale.EventFlag.BeginEdit:
                    break;
                case StoIoReportSale.EventFlag.EndEdit:
                    // EndEdit only clears newItem when it is the item being committed; other items
                    // need no action.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoReportSale.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the pending new item removes it, so a row added and then
                        // cancelled disappears from the list.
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
            StoIoReportSale item = value as StoIoReportSale;
            if (item != null)
                item.Changed -= new StoIoReportSale.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This compares references: putting the same object back at its index does nothing at
            // all.
            if (oldValue == newValue)
                return;

            StoIoReportSale oldItem = oldValue as StoIoReportSale;
            // This local shadows the pending newItem that Item_Changed checks; the two are
            // unrelated here.
            StoIoReportSale newItem = newValue as StoIoReportSale;
            if (oldItem != null)
                oldItem.Changed -= new StoIoReportSale.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoReportSale.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoReportSale.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
