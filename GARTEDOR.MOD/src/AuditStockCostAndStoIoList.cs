/*
 * Manages a list of AuditStockCostAndStoIo items whose Changed events drive the list's IsModified
 * flag and ListChanged notifications. Items entering the list through insert or set get one
 * Item_Changed subscription, and items leaving through remove or set lose it; each of these hooks
 * then raises ItemAdded, ItemChanged or ItemDeleted at the index. OnClear only unsubscribes.
 * Item_Changed uses the inherited newItem member so that a just-added item survives EndEdit but is
 * removed again on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditStockCostAndStoIoList")]
    public class AuditStockCostAndStoIoList : AbstractList<AuditStockCostAndStoIo>
    {

        public AuditStockCostAndStoIoList()
        {
        }

        protected override void OnClear()
        {
            // Runs before the entries are cleared so each non-null item can still be unsubscribed.
            foreach (AuditStockCostAndStoIo item in this.List)
                if (item != null)
                    item.Changed -= new AuditStockCostAndStoIo.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditStockCostAndStoIo item = value as AuditStockCostAndStoIo;
            if (item != null)
            {
                // Dropping any existing subscription first means a re-inserted item still ends up
                // with exactly one handler.
                item.Changed -= new AuditStockCostAndStoIo.ChangedHandler(Item_Changed);
                item.Changed += new AuditStockCostAndStoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditStockCostAndStoIo src, AuditStockCostAndStoIo.EventFlag flag)
        {
            switch (flag)
            {
                case AuditStockCostAndStoIo.EventFlag.BeginEdit:
                    break;
                case AuditStockCostAndStoIo.EventFlag.EndEdit:
                    // A finished edit on the pending new item confirms it; finished edits on other
                    // items need nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditStockCostAndStoIo.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // The pending reference is cleared and the item removed; OnRemoveComplete
                        // then unsubscribes it and raises ItemDeleted.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Flags beyond the edit trio mean item data changed, so the list is flagged
                    // modified and OnItemChange is called for the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditStockCostAndStoIo item = value as AuditStockCostAndStoIo;
            if (item != null)
                item.Changed -= new AuditStockCostAndStoIo.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // An assignment that puts back the identical reference is ignored entirely.
            if (oldValue == newValue)
                return;

            AuditStockCostAndStoIo oldItem = oldValue as AuditStockCostAndStoIo;
            // Being a local, this newItem hides the list's member, so slot replacement leaves the
            // pending new item unchanged.
            AuditStockCostAndStoIo newItem = newValue as AuditStockCostAndStoIo;
            if (oldItem != null)
                oldItem.Changed -= new AuditStockCostAndStoIo.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditStockCostAndStoIo.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditStockCostAndStoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
