/*
 * Maintains a list of AuditRetailMasterAndDetail entries whose own Changed events feed the list's
 * IsModified flag and ListChanged notifications. Inserting or assigning an entry subscribes
 * Item_Changed and removing one unsubscribes it, each followed by ItemAdded, ItemChanged or
 * ItemDeleted for that index. OnClear only unsubscribes. Item_Changed ties into the inherited
 * newItem member, so a pending new entry is kept on EndEdit and taken back out on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditRetailMasterAndDetailList")]
    public class AuditRetailMasterAndDetailList : AbstractList<AuditRetailMasterAndDetail>
    {

        public AuditRetailMasterAndDetailList()
        {
        }

        protected override void OnClear()
        {
            // Clearing has to unsubscribe first, while the entries are still in List; afterwards
            // they could no longer be reached. Null slots are passed over.
            foreach (AuditRetailMasterAndDetail item in this.List)
                if (item != null)
                    item.Changed -= new AuditRetailMasterAndDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditRetailMasterAndDetail item = value as AuditRetailMasterAndDetail;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps one handler per entry, even when an entry
                // already attached is inserted again.
                item.Changed -= new AuditRetailMasterAndDetail.ChangedHandler(Item_Changed);
                item.Changed += new AuditRetailMasterAndDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditRetailMasterAndDetail src, AuditRetailMasterAndDetail.EventFlag flag)
        {
            switch (flag)
            {
                case AuditRetailMasterAndDetail.EventFlag.BeginEdit:
                    break;
                case AuditRetailMasterAndDetail.EventFlag.EndEdit:
                    // EndEdit settles the pending new entry, so it stays in the list; other
                    // entries ending an edit are ignored.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditRetailMasterAndDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // Cancelling the pending new entry undoes its addition; List.Remove then
                        // goes through OnRemoveComplete, which unhooks it and reports ItemDeleted.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Flags beyond BeginEdit, CancelEdit and EndEdit are treated as changes to the
                    // entry's data, which the list reports through OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditRetailMasterAndDetail item = value as AuditRetailMasterAndDetail;
            if (item != null)
                item.Changed -= new AuditRetailMasterAndDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning a slot to the very same reference has no effect on subscriptions or the
            // modified flag.
            if (oldValue == newValue)
                return;

            AuditRetailMasterAndDetail oldItem = oldValue as AuditRetailMasterAndDetail;
            // Declaring newItem here shadows the list's member of that name, so a set operation
            // leaves the pending new entry alone.
            AuditRetailMasterAndDetail newItem = newValue as AuditRetailMasterAndDetail;
            if (oldItem != null)
                oldItem.Changed -= new AuditRetailMasterAndDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditRetailMasterAndDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditRetailMasterAndDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
