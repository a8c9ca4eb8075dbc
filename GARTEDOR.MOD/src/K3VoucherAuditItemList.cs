/*
 * Keeps a bindable list of K3VoucherAuditItem records and stays subscribed to each member's
 * Changed event. The insert, remove and set hooks keep that subscription in step with membership,
 * mark the list modified and raise the matching ListChanged type. Item_Changed settles the pending
 * newItem when its edit ends or is cancelled, and it forwards field changes to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherAuditItemList")]
    public class K3VoucherAuditItemList : AbstractList<K3VoucherAuditItem>
    {

        public K3VoucherAuditItemList()
        {
        }

        protected override void OnClear()
        {
            // This only unsubscribes; null members are skipped.
            foreach (K3VoucherAuditItem item in this.List)
                if (item != null)
                    item.Changed -= new K3VoucherAuditItem.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            K3VoucherAuditItem item = value as K3VoucherAuditItem;
            if (item != null)
            {
                // Detach, then attach, so an item never holds two copies of this handler.
                item.Changed -= new K3VoucherAuditItem.ChangedHandler(Item_Changed);
                item.Changed += new K3VoucherAuditItem.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(K3VoucherAuditItem src, K3VoucherAuditItem.EventFlag flag)
        {
            switch (flag)
            {
                // The start of an edit needs no action from the list.
                case K3VoucherAuditItem.EventFlag.BeginEdit:
                    break;
                case K3VoucherAuditItem.EventFlag.EndEdit:
                    // A committed edit of the pending item keeps it and clears the pending
                    // reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case K3VoucherAuditItem.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending item leaves the list through List, so the removal
                        // hook unsubscribes it and reports ItemDeleted at its old index.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldDetailId mark the list modified and forward the item
                    // to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            K3VoucherAuditItem item = value as K3VoucherAuditItem;
            if (item != null)
                item.Changed -= new K3VoucherAuditItem.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // When the same reference is stored again, nothing is rewired and no ItemChanged is
            // raised.
            if (oldValue == newValue)
                return;

            K3VoucherAuditItem oldItem = oldValue as K3VoucherAuditItem;
            K3VoucherAuditItem newItem = newValue as K3VoucherAuditItem;
            if (oldItem != null)
                oldItem.Changed -= new K3VoucherAuditItem.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new K3VoucherAuditItem.ChangedHandler(Item_Changed);
                newItem.Changed += new K3VoucherAuditItem.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
