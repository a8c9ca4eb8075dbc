/*
 * Keeps a list of StoIoRetail records subscribed to their Changed events from insert or set until
 * removal, replacement or clearing. Item_Changed reacts to the records' edit flags by settling or
 * discarding the pending newItem, and to field flags such as FldBillId by marking the list
 * modified and calling OnItemChange. Every insert, remove and set marks the list modified and
 * raises OnListChanged for the index involved.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoRetailList")]
    public class StoIoRetailList : AbstractList<StoIoRetail>
    {

        public StoIoRetailList()
        {
        }

        /// <summary>
        /// Clearing detaches every record so none keeps calling Item_Changed; it neither sets
        /// IsModified nor raises an event here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoIoRetail item in this.List)
                if (item != null)
                    item.Changed -= new StoIoRetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoRetail item = value as StoIoRetail;
            if (item != null)
            {
                // The remove-then-add pair leaves one subscription per record object, so a
                // re-inserted record does not report its changes twice.
                item.Changed -= new StoIoRetail.ChangedHandler(Item_Changed);
                item.Changed += new StoIoRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoRetail src, StoIoRetail.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoRetail.EventFlag.BeginEdit:
                    break;
                case StoIoRetail.EventFlag.EndEdit:
                    // Committing the pending new record just forgets it as pending; it stays in
                    // the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoRetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the pending new record removes it from the list again.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldBillId or FldVersion end up here and mark the whole
                    // list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StoIoRetail item = value as StoIoRetail;
            if (item != null)
                item.Changed -= new StoIoRetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality: setting the same record at its own index raises nothing and
            // leaves IsModified unchanged.
            if (oldValue == newValue)
                return;

            StoIoRetail oldItem = oldValue as StoIoRetail;
            // This local hides the newItem that Item_Changed uses; assigning it has no effect on
            // the pending record.
            StoIoRetail newItem = newValue as StoIoRetail;
            if (oldItem != null)
                oldItem.Changed -= new StoIoRetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoRetail.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoRetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
