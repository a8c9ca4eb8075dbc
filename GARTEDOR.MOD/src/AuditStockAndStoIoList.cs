/*
 * Holds AuditStockAndStoIo items and forwards their Changed events into the list's IsModified flag
 * and ListChanged notifications. Each insert, set or remove adjusts the Item_Changed subscription
 * on the affected item and reports ItemAdded, ItemChanged or ItemDeleted at that index, while
 * OnClear only unsubscribes. Through the inherited newItem member, Item_Changed keeps a freshly
 * added item when its edit ends and removes it when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditStockAndStoIoList")]
    public class AuditStockAndStoIoList : AbstractList<AuditStockAndStoIo>
    {

        public AuditStockAndStoIoList()
        {
        }

        protected override void OnClear()
        {
            // The handler must be detached before the list empties, because afterwards there is no
            // longer any way to reach the items.
            foreach (AuditStockAndStoIo item in this.List)
                if (item != null)
                    item.Changed -= new AuditStockAndStoIo.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditStockAndStoIo item = value as AuditStockAndStoIo;
            if (item != null)
            {
                // Subscribing only after unsubscribing caps the handler at one per item, even if
                // the item was hooked earlier.
                item.Changed -= new AuditStockAndStoIo.ChangedHandler(Item_Changed);
                item.Changed += new AuditStockAndStoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditStockAndStoIo src, AuditStockAndStoIo.EventFlag flag)
        {
            switch (flag)
            {
                case AuditStockAndStoIo.EventFlag.BeginEdit:
                    break;
                case AuditStockAndStoIo.EventFlag.EndEdit:
                    // EndEdit from the pending new item commits it; EndEdit from other items is
                    // ignored.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditStockAndStoIo.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is reset before removal, and the removal passes through
                        // OnRemoveComplete, which unhooks the item and raises ItemDeleted.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Non-edit flags are item data changes, so the list becomes modified and
                    // OnItemChange is told which item changed.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditStockAndStoIo item = value as AuditStockAndStoIo;
            if (item != null)
                item.Changed -= new AuditStockAndStoIo.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning an item to the slot it already occupies is a no-op.
            if (oldValue == newValue)
                return;

            AuditStockAndStoIo oldItem = oldValue as AuditStockAndStoIo;
            // This local newItem hides the member of the same name, so a slot replacement never
            // touches the pending new item.
            AuditStockAndStoIo newItem = newValue as AuditStockAndStoIo;
            if (oldItem != null)
                oldItem.Changed -= new AuditStockAndStoIo.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditStockAndStoIo.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditStockAndStoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
