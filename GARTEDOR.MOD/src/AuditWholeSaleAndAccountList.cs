/*
 * Keeps a typed list of AuditWholeSaleAndAccount items and keeps Item_Changed subscribed to each
 * item that is currently stored. Inserting or replacing an item attaches the handler, and removing
 * or clearing detaches it. Every structural change sets IsModified and raises ListChanged with the
 * change type and index, so bound views refresh. Item events close out the pending newItem:
 * EndEdit keeps it in the list and CancelEdit removes it, and that removal runs OnRemoveComplete.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditWholeSaleAndAccountList")]
    public class AuditWholeSaleAndAccountList : AbstractList<AuditWholeSaleAndAccount>
    {

        public AuditWholeSaleAndAccountList()
        {
        }

        protected override void OnClear()
        {
            // Iterates List while this hook runs, so the handlers of the items about to be cleared
            // are removed and they no longer reach this list.
            foreach (AuditWholeSaleAndAccount item in this.List)
                if (item != null)
                    item.Changed -= new AuditWholeSaleAndAccount.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AuditWholeSaleAndAccount item = value as AuditWholeSaleAndAccount;
            if (item != null)
            {
                // Unsubscribing before subscribing means an item added twice still holds one
                // handler from this list.
                item.Changed -= new AuditWholeSaleAndAccount.ChangedHandler(Item_Changed);
                item.Changed += new AuditWholeSaleAndAccount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AuditWholeSaleAndAccount src, AuditWholeSaleAndAccount.EventFlag flag)
        {
            switch (flag)
            {
                case AuditWholeSaleAndAccount.EventFlag.BeginEdit:
                    break;
                case AuditWholeSaleAndAccount.EventFlag.EndEdit:
                    // Only the item held in newItem is affected. EndEdit on any other item is
                    // ignored here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditWholeSaleAndAccount.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the pending new item drops it from the list. The removal
                        // passes through OnRemoveComplete, which unsubscribes it and raises
                        // ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Flags outside the edit cycle mark the list modified and hand the item to
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AuditWholeSaleAndAccount item = value as AuditWholeSaleAndAccount;
            if (item != null)
                item.Changed -= new AuditWholeSaleAndAccount.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back into the slot raises nothing and keeps the existing
            // subscription.
            if (oldValue == newValue)
                return;

            AuditWholeSaleAndAccount oldItem = oldValue as AuditWholeSaleAndAccount;
            AuditWholeSaleAndAccount newItem = newValue as AuditWholeSaleAndAccount;
            if (oldItem != null)
                oldItem.Changed -= new AuditWholeSaleAndAccount.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // The replacement gets exactly one handler, and the old item was detached just
                // above, so it no longer reports here.
                newItem.Changed -= new AuditWholeSaleAndAccount.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditWholeSaleAndAccount.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
