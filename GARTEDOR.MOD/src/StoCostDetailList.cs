/*
 * Keeps a bindable list of StoCostDetail records subscribed to their Changed events. Insert and
 * replace attach Item_Changed once; remove and clear detach it. Each structural change sets
 * IsModified and raises ListChanged with its index. Item events go through Item_Changed: for
 * example, setting BillId on an item raises FldBillId, which marks the list modified and reaches
 * OnItemChange. CancelEdit on the pending newItem silently restores the item and then drops it
 * from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCostDetailList")]
    public class StoCostDetailList : AbstractList<StoCostDetail>
    {

        public StoCostDetailList()
        {
        }

        /// <summary>
        /// Only unsubscribes the remaining items. No ListChanged notice or IsModified change comes
        /// from here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoCostDetail item in this.List)
                if (item != null)
                    item.Changed -= new StoCostDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoCostDetail item = value as StoCostDetail;
            if (item != null)
            {
                // Detach before attach: an item inserted twice still reports each change once.
                item.Changed -= new StoCostDetail.ChangedHandler(Item_Changed);
                item.Changed += new StoCostDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoCostDetail src, StoCostDetail.EventFlag flag)
        {
            switch (flag)
            {
                case StoCostDetail.EventFlag.BeginEdit:
                    break;
                case StoCostDetail.EventFlag.EndEdit:
                    // Reference identity decides whether the record that finished its edit is the
                    // pending one.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoCostDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Reached after StoCostDetail's CancelEdit has already restored its fields
                        // from bak. The pending record is then taken out of the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached by FldBillId, FldCostDetailId and FldVersion, the record's field
                    // flags.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StoCostDetail item = value as StoCostDetail;
            if (item != null)
                item.Changed -= new StoCostDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The two objects are compared by reference. The same record set back into its slot
            // raises nothing.
            if (oldValue == newValue)
                return;

            StoCostDetail oldItem = oldValue as StoCostDetail;
            // A local holding the incoming element. It is separate from the pending-entry newItem
            // that Item_Changed tests.
            StoCostDetail newItem = newValue as StoCostDetail;
            if (oldItem != null)
                oldItem.Changed -= new StoCostDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoCostDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new StoCostDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
