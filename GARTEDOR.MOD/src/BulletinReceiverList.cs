/*
 * Keeps BulletinReceiver items subscribed to their Changed events, so edits to items reach the
 * list. Insert and set subscribe Item_Changed, and remove and clear unsubscribe it. Each
 * structural change sets IsModified and raises the ListChanged notification for the affected
 * index. Field flags from an item mark the list modified and call OnItemChange, while edit steps
 * on the object held in newItem either release it or remove it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinReceiverList")]
    public class BulletinReceiverList : AbstractList<BulletinReceiver>
    {

        public BulletinReceiverList()
        {
        }

        /// <summary>
        /// Before the contents are cleared, each non-null item loses its handler.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BulletinReceiver item in this.List)
                if (item != null)
                    item.Changed -= new BulletinReceiver.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BulletinReceiver item = value as BulletinReceiver;
            if (item != null)
            {
                // Detaching first means repeated insertion still leaves one handler per item.
                item.Changed -= new BulletinReceiver.ChangedHandler(Item_Changed);
                item.Changed += new BulletinReceiver.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BulletinReceiver src, BulletinReceiver.EventFlag flag)
        {
            switch (flag)
            {
                case BulletinReceiver.EventFlag.BeginEdit:
                    break;
                case BulletinReceiver.EventFlag.EndEdit:
                    // A finished edit on the object in newItem keeps it in the list and clears the
                    // reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BulletinReceiver.EventFlag.CancelEdit:
                    // A cancelled edit on that object clears newItem and removes src, and the
                    // removal hook then unsubscribes it and raises ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // FldRecId changes land here and mark the list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // The removed item is detached so that its later changes no longer call Item_Changed.
            BulletinReceiver item = value as BulletinReceiver;
            if (item != null)
                item.Changed -= new BulletinReceiver.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference to a slot returns at once and raises no event.
            if (oldValue == newValue)
                return;

            BulletinReceiver oldItem = oldValue as BulletinReceiver;
            BulletinReceiver newItem = newValue as BulletinReceiver;
            if (oldItem != null)
                oldItem.Changed -= new BulletinReceiver.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // This newItem is a local holding the replacement; it is detached before being
                // attached so it holds one subscription.
                newItem.Changed -= new BulletinReceiver.ChangedHandler(Item_Changed);
                newItem.Changed += new BulletinReceiver.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
