/*
 * Holds AuditStoIoMasterAndDetail entries and relays their Changed events into the list's
 * IsModified flag and ListChanged notifications. The insert, set and remove hooks keep exactly one
 * Item_Changed subscription on each entry in the list, then announce ItemAdded, ItemChanged or
 * ItemDeleted with the index. OnClear unsubscribes only. Item_Changed and the inherited newItem
 * member together decide whether a just-added entry is kept, on EndEdit, or removed again, on
 * CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditStoIoMasterAndDetailList")]
    public class AuditStoIoMasterAndDetailList : AbstractList<AuditStoIoMasterAndDetail>
    {

        public AuditStoIoMasterAndDetailList()
        {
        }

        protected override void OnClear()
        {
            // Runs ahead of the actual clear so every entry can still be unhooked; null entries
            // have nothing to unhook.
            foreach (AuditStoIoMasterAndDetail item in this.List)
                if (item != null)
                    item.Changed -= new AuditStoIoMasterAndDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditStoIoMasterAndDetail item = value as AuditStoIoMasterAndDetail;
            if (item != null)
            {
                // The preceding unsubscribe prevents a second subscription if the same entry was
                // already hooked.
                item.Changed -= new AuditStoIoMasterAndDetail.ChangedHandler(Item_Changed);
                item.Changed += new AuditStoIoMasterAndDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditStoIoMasterAndDetail src, AuditStoIoMasterAndDetail.EventFlag flag)
        {
            switch (flag)
            {
                case AuditStoIoMasterAndDetail.EventFlag.BeginEdit:
                    break;
                case AuditStoIoMasterAndDetail.EventFlag.EndEdit:
                    // Only the pending new entry is affected; its EndEdit confirms it and leaves
                    // it in place.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditStoIoMasterAndDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Dropping the pending reference first and then removing the entry makes
                        // List.Remove reach OnRemoveComplete, which unhooks it and reports the
                        // deletion.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags signals a data change, so the list
                    // is marked modified and OnItemChange receives the entry.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditStoIoMasterAndDetail item = value as AuditStoIoMasterAndDetail;
            if (item != null)
                item.Changed -= new AuditStoIoMasterAndDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference in and out means nothing changed, so no event and no modified flag.
            if (oldValue == newValue)
                return;

            AuditStoIoMasterAndDetail oldItem = oldValue as AuditStoIoMasterAndDetail;
            // This local shares its name with the list's newItem member and hides it, so the
            // pending new entry is not affected here.
            AuditStoIoMasterAndDetail newItem = newValue as AuditStoIoMasterAndDetail;
            if (oldItem != null)
                oldItem.Changed -= new AuditStoIoMasterAndDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditStoIoMasterAndDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditStoIoMasterAndDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
