/*
 * Keeps AuditStockSqnAndStoIo items in a list that listens to each item's Changed event and
 * reflects it in IsModified and ListChanged. Insert and set hook Item_Changed once on the incoming
 * item, while remove and set unhook it from the outgoing one; each then raises ItemAdded,
 * ItemChanged or ItemDeleted with the index. OnClear only unhooks. Item_Changed, together with the
 * inherited newItem member, commits a new item on EndEdit and withdraws it on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditStockSqnAndStoIoList")]
    public class AuditStockSqnAndStoIoList : AbstractList<AuditStockSqnAndStoIo>
    {

        public AuditStockSqnAndStoIoList()
        {
        }

        protected override void OnClear()
        {
            // Unhooking happens before the entries are cleared, while they are still reachable
            // through List; nulls are skipped.
            foreach (AuditStockSqnAndStoIo item in this.List)
                if (item != null)
                    item.Changed -= new AuditStockSqnAndStoIo.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditStockSqnAndStoIo item = value as AuditStockSqnAndStoIo;
            if (item != null)
            {
                // Unhooking first guarantees a single handler per item even when the item was
                // already hooked.
                item.Changed -= new AuditStockSqnAndStoIo.ChangedHandler(Item_Changed);
                item.Changed += new AuditStockSqnAndStoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditStockSqnAndStoIo src, AuditStockSqnAndStoIo.EventFlag flag)
        {
            switch (flag)
            {
                case AuditStockSqnAndStoIo.EventFlag.BeginEdit:
                    break;
                case AuditStockSqnAndStoIo.EventFlag.EndEdit:
                    // Only EndEdit from the pending new item matters; it keeps the item and clears
                    // the pending mark.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditStockSqnAndStoIo.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Clearing newItem before List.Remove means the removal, through
                        // OnRemoveComplete, unhooks and reports an item that is no longer marked
                        // pending.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Non-edit flags are data changes, so the list is marked modified and
                    // OnItemChange is passed the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditStockSqnAndStoIo item = value as AuditStockSqnAndStoIo;
            if (item != null)
                item.Changed -= new AuditStockSqnAndStoIo.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting a slot to the reference it already holds does nothing.
            if (oldValue == newValue)
                return;

            AuditStockSqnAndStoIo oldItem = oldValue as AuditStockSqnAndStoIo;
            // This local newItem hides the list's member of that name, so the pending new item is
            // left untouched by a set.
            AuditStockSqnAndStoIo newItem = newValue as AuditStockSqnAndStoIo;
            if (oldItem != null)
                oldItem.Changed -= new AuditStockSqnAndStoIo.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditStockSqnAndStoIo.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditStockSqnAndStoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
