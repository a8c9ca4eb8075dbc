/*
 * Keeps a typed list of ReceiveMatchDetail2 rows, each subscribed to Item_Changed while it is in
 * the list. The insert, set, remove and clear hooks attach or detach that handler. Field edits and
 * structural changes both set IsModified and raise list notifications, and a row still held as
 * newItem is taken back out when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceiveMatchDetail2List")]
    public class ReceiveMatchDetail2List : AbstractList<ReceiveMatchDetail2>
    {

        public ReceiveMatchDetail2List()
        {
        }

        /// <summary>
        /// Detaches every row before the entries are dropped, so rows no longer in the list cannot
        /// mark it modified.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ReceiveMatchDetail2 item in this.List)
                if (item != null)
                    item.Changed -= new ReceiveMatchDetail2.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReceiveMatchDetail2 item = value as ReceiveMatchDetail2;
            if (item != null)
            {
                // Removing the handler first leaves exactly one subscription, even if the row was
                // already subscribed. Removing a handler that is not attached does nothing.
                item.Changed -= new ReceiveMatchDetail2.ChangedHandler(Item_Changed);
                item.Changed += new ReceiveMatchDetail2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ReceiveMatchDetail2 src, ReceiveMatchDetail2.EventFlag flag)
        {
            switch (flag)
            {
                case ReceiveMatchDetail2.EventFlag.BeginEdit:
                    break;
                // Ending the edit of the row held in newItem commits it, so it is kept in the
                // list.
                case ReceiveMatchDetail2.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReceiveMatchDetail2.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new row takes it back out of the list
                    // rather than restoring it.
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

        protected override void OnRemoveComplete(int index, object value)
        {
            ReceiveMatchDetail2 item = value as ReceiveMatchDetail2;
            if (item != null)
                item.Changed -= new ReceiveMatchDetail2.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // A self-assignment of the same reference raises nothing. The local newItem below is
            // separate from the newItem tested in Item_Changed.
            if (oldValue == newValue)
                return;

            ReceiveMatchDetail2 oldItem = oldValue as ReceiveMatchDetail2;
            ReceiveMatchDetail2 newItem = newValue as ReceiveMatchDetail2;
            if (oldItem != null)
                oldItem.Changed -= new ReceiveMatchDetail2.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReceiveMatchDetail2.ChangedHandler(Item_Changed);
                newItem.Changed += new ReceiveMatchDetail2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
