/*
 * Keeps a list of ReportContentBarcode records and relays their changes. Adding or setting an item
 * subscribes Item_Changed to it, and removing, replacing or clearing unsubscribes it. Each
 * structural change sets IsModified and raises OnListChanged at the index, with ItemAdded,
 * ItemDeleted or ItemChanged. Field changes from an item set IsModified and reach OnItemChange,
 * while EndEdit and CancelEdit matter only for the item held in newItem, which a cancel also
 * removes from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReportContentBarcodeList")]
    public class ReportContentBarcodeList : AbstractList<ReportContentBarcode>
    {

        public ReportContentBarcodeList()
        {
        }

        protected override void OnClear()
        {
            foreach (ReportContentBarcode item in this.List)
                if (item != null)
                    item.Changed -= new ReportContentBarcode.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReportContentBarcode item = value as ReportContentBarcode;
            if (item != null)
            {
                // The removal before the addition guards against a second handler when an
                // already-subscribed record is inserted again, which would report each change
                // twice.
                item.Changed -= new ReportContentBarcode.ChangedHandler(Item_Changed);
                item.Changed += new ReportContentBarcode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ReportContentBarcode src, ReportContentBarcode.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit needs nothing from the list; it only marks the start of an edit on the
                // item.
                case ReportContentBarcode.EventFlag.BeginEdit:
                    break;
                case ReportContentBarcode.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReportContentBarcode.EventFlag.CancelEdit:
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
            ReportContentBarcode item = value as ReportContentBarcode;
            // Detaching on removal means a record taken out of the list no longer marks the list
            // modified when it is edited later.
            if (item != null)
                item.Changed -= new ReportContentBarcode.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            ReportContentBarcode oldItem = oldValue as ReportContentBarcode;
            ReportContentBarcode newItem = newValue as ReportContentBarcode;
            // The outgoing record is detached before the incoming one is attached, so only the
            // item now in the slot reports to this list.
            if (oldItem != null)
                oldItem.Changed -= new ReportContentBarcode.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReportContentBarcode.ChangedHandler(Item_Changed);
                newItem.Changed += new ReportContentBarcode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
