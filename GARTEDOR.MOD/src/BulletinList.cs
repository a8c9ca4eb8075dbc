/*
 * Keeps Bulletin items subscribed to their Changed events, so that an edit to an item becomes a
 * notification from the list. The insert and set hooks attach Item_Changed, and the remove and
 * clear hooks detach it. Each structural change sets IsModified and raises ListChanged with
 * ItemAdded, ItemDeleted or ItemChanged at the affected index. Item_Changed ignores BeginEdit,
 * handles EndEdit and CancelEdit for the object in newItem, and passes every other flag to
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinList")]
    public class BulletinList : AbstractList<Bulletin>
    {

        public BulletinList()
        {
        }

        /// <summary>
        /// Detaches every non-null item before the contents are cleared.
        /// </summary>
        protected override void OnClear()
        {
            foreach (Bulletin item in this.List)
                if (item != null)
                    item.Changed -= new Bulletin.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Bulletin item = value as Bulletin;
            if (item != null)
            {
                // Detach then attach, so an item inserted twice still has a single handler.
                item.Changed -= new Bulletin.ChangedHandler(Item_Changed);
                item.Changed += new Bulletin.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Bulletin src, Bulletin.EventFlag flag)
        {
            switch (flag)
            {
                case Bulletin.EventFlag.BeginEdit:
                    break;
                case Bulletin.EventFlag.EndEdit:
                    // EndEdit on the object in newItem only forgets that reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Bulletin.EventFlag.CancelEdit:
                    // CancelEdit on that object clears newItem and removes src, which triggers
                    // OnRemoveComplete and its ItemDeleted event.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    // Every non-edit flag marks the list modified and passes src on.
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Bulletin item = value as Bulletin;
            if (item != null)
                item.Changed -= new Bulletin.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference on both sides means nothing changed, so no event is raised.
            if (oldValue == newValue)
                return;

            Bulletin oldItem = oldValue as Bulletin;
            Bulletin newItem = newValue as Bulletin;
            if (oldItem != null)
                oldItem.Changed -= new Bulletin.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // newItem is a local here that holds the replacement value, not the list's
                // newItem.
                newItem.Changed -= new Bulletin.ChangedHandler(Item_Changed);
                newItem.Changed += new Bulletin.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
