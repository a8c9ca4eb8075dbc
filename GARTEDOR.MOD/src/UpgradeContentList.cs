/*
 * Collects UpgradeContent records in a typed list and listens to each record's Changed event while
 * it is a member. Adding, replacing or removing a record marks the list modified and raises
 * ItemAdded, ItemChanged or ItemDeleted with the affected index. A field change inside a record
 * goes through Item_Changed to OnItemChange. A commit or cancel of the record held in newItem
 * releases it, and a cancel also removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UpgradeContentList")]
    public class UpgradeContentList : AbstractList<UpgradeContent>
    {

        public UpgradeContentList()
        {
        }

        protected override void OnClear()
        {
            // Clearing unsubscribes every member first, so the removed records stop notifying the
            // list.
            foreach (UpgradeContent item in this.List)
                if (item != null)
                    item.Changed -= new UpgradeContent.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UpgradeContent item = value as UpgradeContent;
            if (item != null)
            {
                // Removing before adding means a record gets exactly one subscription, even when
                // inserted while already attached.
                item.Changed -= new UpgradeContent.ChangedHandler(Item_Changed);
                item.Changed += new UpgradeContent.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UpgradeContent src, UpgradeContent.EventFlag flag)
        {
            switch (flag)
            {
                case UpgradeContent.EventFlag.BeginEdit:
                    break;
                case UpgradeContent.EventFlag.EndEdit:
                    // Commit of the pending record just forgets it; the record stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case UpgradeContent.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Dropping a cancelled pending record goes through OnRemoveComplete, which
                        // unsubscribes it and raises ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Flags such as FldContent or FldUpgradeId land here and mark the list
                    // modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UpgradeContent item = value as UpgradeContent;
            if (item != null)
                item.Changed -= new UpgradeContent.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance written back: nothing to rewire, no ItemChanged, IsModified untouched.
            if (oldValue == newValue)
                return;

            UpgradeContent oldItem = oldValue as UpgradeContent;
            UpgradeContent newItem = newValue as UpgradeContent;
            if (oldItem != null)
                oldItem.Changed -= new UpgradeContent.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UpgradeContent.ChangedHandler(Item_Changed);
                newItem.Changed += new UpgradeContent.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
