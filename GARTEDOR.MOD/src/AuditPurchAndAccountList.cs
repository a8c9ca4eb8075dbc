/*
 * Holds AuditPurchAndAccount items and listens to each item's Changed event so that edits inside
 * an item show up at the list level. Adding, replacing and removing items keep those subscriptions
 * correct, set IsModified and raise ListChanged. A cancelled edit on the pending new item takes it
 * back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditPurchAndAccountList")]
    public class AuditPurchAndAccountList : AbstractList<AuditPurchAndAccount>
    {

        public AuditPurchAndAccountList()
        {
        }

        /// <summary>
        /// Detaches the handler from all items, and does nothing more.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AuditPurchAndAccount item in this.List)
                if (item != null)
                    item.Changed -= new AuditPurchAndAccount.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Unsubscribing first keeps exactly one handler per item, because delegates for the same
        /// method and target are equal.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            AuditPurchAndAccount item = value as AuditPurchAndAccount;
            if (item != null)
            {
                item.Changed -= new AuditPurchAndAccount.ChangedHandler(Item_Changed);
                item.Changed += new AuditPurchAndAccount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Checks src against the inherited newItem by reference. EndEdit on it stops the tracking.
        /// CancelEdit on it clears the field and removes the item from List, so an unfinished new
        /// row goes away. Other flags set IsModified and reach OnItemChange.
        /// </summary>
        void Item_Changed(AuditPurchAndAccount src, AuditPurchAndAccount.EventFlag flag)
        {
            switch (flag)
            {
                case AuditPurchAndAccount.EventFlag.BeginEdit:
                    break;
                case AuditPurchAndAccount.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditPurchAndAccount.EventFlag.CancelEdit:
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

        /// <summary>
        /// Unsubscribes the removed item and reports ItemDeleted at the old index.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            AuditPurchAndAccount item = value as AuditPurchAndAccount;
            if (item != null)
                item.Changed -= new AuditPurchAndAccount.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// Reference comparison: putting the same item back into its own slot does nothing. The
        /// local newItem shadows the inherited field.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            AuditPurchAndAccount oldItem = oldValue as AuditPurchAndAccount;
            AuditPurchAndAccount newItem = newValue as AuditPurchAndAccount;
            if (oldItem != null)
                oldItem.Changed -= new AuditPurchAndAccount.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditPurchAndAccount.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditPurchAndAccount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
