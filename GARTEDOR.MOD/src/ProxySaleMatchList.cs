/*
 * Keeps a typed list of ProxySaleMatch items attached to their Changed events, so any flag other
 * than the three edit steps marks the list modified and is forwarded through OnItemChange.
 * Inserting, removing and replacing attach or detach the handler and raise the ListChanged notice
 * for that index, and clearing detaches every item. Cancelling the edit of the item held in
 * newItem removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ProxySaleMatchList")]
    public class ProxySaleMatchList : AbstractList<ProxySaleMatch>
    {

        public ProxySaleMatchList()
        {
        }

        /// <summary>
        /// Only detaches handlers; the modified flag and ListChanged are left alone here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ProxySaleMatch item in this.List)
                if (item != null)
                    item.Changed -= new ProxySaleMatch.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ProxySaleMatch item = value as ProxySaleMatch;
            if (item != null)
            {
                // Detaching first ensures that an item inserted again ends up with a single
                // subscription, because removing a handler that is not attached has no effect.
                item.Changed -= new ProxySaleMatch.ChangedHandler(Item_Changed);
                item.Changed += new ProxySaleMatch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored. EndEdit on the item in newItem only clears newItem. CancelEdit on
        /// that item also removes it, which runs OnRemoveComplete and sends ItemDeleted.
        /// </summary>
        void Item_Changed(ProxySaleMatch src, ProxySaleMatch.EventFlag flag)
        {
            switch (flag)
            {
                case ProxySaleMatch.EventFlag.BeginEdit:
                    break;
                case ProxySaleMatch.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ProxySaleMatch.EventFlag.CancelEdit:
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
            ProxySaleMatch item = value as ProxySaleMatch;
            if (item != null)
                item.Changed -= new ProxySaleMatch.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference written back to its slot changes nothing and raises nothing.
            if (oldValue == newValue)
                return;

            ProxySaleMatch oldItem = oldValue as ProxySaleMatch;
            ProxySaleMatch newItem = newValue as ProxySaleMatch;
            // The outgoing item is detached before the incoming one is attached, so only items
            // currently in the list report to it.
            if (oldItem != null)
                oldItem.Changed -= new ProxySaleMatch.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ProxySaleMatch.ChangedHandler(Item_Changed);
                newItem.Changed += new ProxySaleMatch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
