/*
 * Wraps RemoteFileInfo items in a list that follows their Changed events and reports both
 * structural and field-level changes. Items that enter through insert or set get Item_Changed
 * attached, and items that leave through remove, set or clear get it detached. Each insert,
 * removal or replacement sets IsModified and raises OnListChanged at the affected index. Each
 * field flag from an item sets IsModified and passes the item to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RemoteFileInfoList")]
    public class RemoteFileInfoList : AbstractList<RemoteFileInfo>
    {

        public RemoteFileInfoList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches handlers from the current items; this hook sets no IsModified flag and
            // raises no list event.
            foreach (RemoteFileInfo item in this.List)
                if (item != null)
                    item.Changed -= new RemoteFileInfo.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RemoteFileInfo item = value as RemoteFileInfo;
            if (item != null)
            {
                item.Changed -= new RemoteFileInfo.ChangedHandler(Item_Changed);
                item.Changed += new RemoteFileInfo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RemoteFileInfo src, RemoteFileInfo.EventFlag flag)
        {
            switch (flag)
            {
                case RemoteFileInfo.EventFlag.BeginEdit:
                    break;
                case RemoteFileInfo.EventFlag.EndEdit:
                    // An EndEdit on the item held in newItem clears newItem and keeps the item in
                    // the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RemoteFileInfo.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Every field flag, such as FldFileName or FldList, lands here; edit flags never
                // do.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RemoteFileInfo item = value as RemoteFileInfo;
            if (item != null)
                item.Changed -= new RemoteFileInfo.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The comparison is by reference: the same RemoteFileInfo put back in its slot is
            // skipped, but an equal yet distinct one is handled as a replacement.
            if (oldValue == newValue)
                return;

            RemoteFileInfo oldItem = oldValue as RemoteFileInfo;
            RemoteFileInfo newItem = newValue as RemoteFileInfo;
            if (oldItem != null)
                oldItem.Changed -= new RemoteFileInfo.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RemoteFileInfo.ChangedHandler(Item_Changed);
                newItem.Changed += new RemoteFileInfo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
