/*
 * Keeps ReportContentNobarcode records in a list and forwards their changes. Each inserted or set
 * item gets Item_Changed attached to its Changed event, and the handler is detached again on
 * removal, replacement or clear. A field change on any item marks the list modified and goes to
 * OnItemChange. Inserts, removals and replacements mark the list modified and call OnListChanged
 * with the matching change type. A CancelEdit on the list's pending newItem removes that item from
 * the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReportContentNobarcodeList")]
    public class ReportContentNobarcodeList : AbstractList<ReportContentNobarcode>
    {

        public ReportContentNobarcodeList()
        {
        }

        /// <summary>
        /// Runs while the items are still in the list and detaches each handler. It sets no
        /// IsModified and calls no OnListChanged itself.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ReportContentNobarcode item in this.List)
                if (item != null)
                    item.Changed -= new ReportContentNobarcode.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReportContentNobarcode item = value as ReportContentNobarcode;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription, even when the same item
                // is inserted twice or was already attached.
                item.Changed -= new ReportContentNobarcode.ChangedHandler(Item_Changed);
                item.Changed += new ReportContentNobarcode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ReportContentNobarcode src, ReportContentNobarcode.EventFlag flag)
        {
            switch (flag)
            {
                case ReportContentNobarcode.EventFlag.BeginEdit:
                    break;
                case ReportContentNobarcode.EventFlag.EndEdit:
                    // EndEdit on the pending new item commits it by clearing newItem; the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReportContentNobarcode.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before Remove. The removal then goes through
                        // OnRemoveComplete, which detaches the handler and reports ItemDeleted.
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
            ReportContentNobarcode item = value as ReportContentNobarcode;
            if (item != null)
                item.Changed -= new ReportContentNobarcode.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: putting the same item back at its index changes
            // nothing and raises nothing.
            if (oldValue == newValue)
                return;

            ReportContentNobarcode oldItem = oldValue as ReportContentNobarcode;
            // This local hides the list's newItem, so replacing an item never changes the pending
            // new item.
            ReportContentNobarcode newItem = newValue as ReportContentNobarcode;
            if (oldItem != null)
                oldItem.Changed -= new ReportContentNobarcode.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReportContentNobarcode.ChangedHandler(Item_Changed);
                newItem.Changed += new ReportContentNobarcode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
