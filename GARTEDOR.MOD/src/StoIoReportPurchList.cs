/*
 * Keeps a typed list of StoIoReportPurch items wired to the items' Changed events. Every item that
 * comes in through insert or set is subscribed, and every item that leaves through removal,
 * replacement or clearing is unsubscribed. Item_Changed ends or discards the pending newItem on
 * EndEdit or CancelEdit, and turns any other flag into IsModified plus OnItemChange. Insert,
 * remove and set also mark the list modified and raise OnListChanged with ItemAdded, ItemDeleted
 * or ItemChanged at the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoReportPurchList")]
    public class StoIoReportPurchList : AbstractList<StoIoReportPurch>
    {

        public StoIoReportPurchList()
        {
        }

        /// <summary>
        /// This only detaches handlers; it neither marks the list modified nor raises a list
        /// change.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoIoReportPurch item in this.List)
                if (item != null)
                    item.Changed -= new StoIoReportPurch.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoReportPurch item = value as StoIoReportPurch;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription per item object, even when
                // the same object is inserted again.
                item.Changed -= new StoIoReportPurch.ChangedHandler(Item_Changed);
                item.Changed += new StoIoReportPurch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoReportPurch src, StoIoReportPurch.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoReportPurch.EventFlag.BeginEdit:
                    break;
                case StoIoReportPurch.EventFlag.EndEdit:
                    // Only the pending newItem is affected; EndEdit on any other item leaves the
                    // list untouched.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoReportPurch.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A pending item whose edit is cancelled is taken back out of the list, so
                        // an abandoned new row does not stay in it.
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
            StoIoReportPurch item = value as StoIoReportPurch;
            if (item != null)
                item.Changed -= new StoIoReportPurch.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: setting the same object at its own index changes no
            // handler, leaves IsModified as it was and raises no event.
            if (oldValue == newValue)
                return;

            StoIoReportPurch oldItem = oldValue as StoIoReportPurch;
            // This local hides the newItem that Item_Changed compares against, so assigning it
            // here does not touch the pending item.
            StoIoReportPurch newItem = newValue as StoIoReportPurch;
            if (oldItem != null)
                oldItem.Changed -= new StoIoReportPurch.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoReportPurch.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoReportPurch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
