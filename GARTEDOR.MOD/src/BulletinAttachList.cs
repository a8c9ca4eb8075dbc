/*
 * Keeps BulletinAttach items subscribed to their Changed events, so that edits to items show up as
 * list changes. The insert and set hooks subscribe Item_Changed, and the remove and clear hooks
 * unsubscribe it. Every structural change marks the list modified and raises the matching
 * ListChanged notification with its index. Item_Changed turns field changes into IsModified plus
 * OnItemChange, and it removes an item whose edit was cancelled while it is the object held in
 * newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinAttachList")]
    public class BulletinAttachList : AbstractList<BulletinAttach>
    {

        public BulletinAttachList()
        {
        }

        /// <summary>
        /// Unsubscribes each non-null item before the contents go, so cleared items no longer call
        /// back into this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BulletinAttach item in this.List)
                if (item != null)
                    item.Changed -= new BulletinAttach.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BulletinAttach item = value as BulletinAttach;
            if (item != null)
            {
                // Removing first leaves exactly one subscription even if the same item is inserted
                // again, because delegates built from the same method and target compare equal.
                item.Changed -= new BulletinAttach.ChangedHandler(Item_Changed);
                item.Changed += new BulletinAttach.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BulletinAttach src, BulletinAttach.EventFlag flag)
        {
            switch (flag)
            {
                case BulletinAttach.EventFlag.BeginEdit:
                    break;
                case BulletinAttach.EventFlag.EndEdit:
                    // EndEdit on the object held in newItem only releases that reference; the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BulletinAttach.EventFlag.CancelEdit:
                    // newItem is cleared before the removal, which then runs OnRemoveComplete to
                    // unsubscribe src and raise ItemDeleted.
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
            BulletinAttach item = value as BulletinAttach;
            if (item != null)
                item.Changed -= new BulletinAttach.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference to a slot changes no subscription, sets no flag and
            // raises no ItemChanged.
            if (oldValue == newValue)
                return;

            BulletinAttach oldItem = oldValue as BulletinAttach;
            BulletinAttach newItem = newValue as BulletinAttach;
            if (oldItem != null)
                oldItem.Changed -= new BulletinAttach.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new BulletinAttach.ChangedHandler(Item_Changed);
                newItem.Changed += new BulletinAttach.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
