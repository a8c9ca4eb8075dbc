/*
 * Keeps PurPayMatchDetail items subscribed to their Changed events, and turns item and list
 * changes into a modified flag and ListChanged notifications. The base list calls the overridden
 * hooks after each insert, removal, replacement or clear. Each hook attaches or detaches
 * Item_Changed, so only items currently placed in the list report to it. Item_Changed marks the
 * list modified on field changes. For the item held in newItem, it also keeps or rolls back the
 * addition when that item's edit ends or is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurPayMatchDetailList")]
    public class PurPayMatchDetailList : AbstractList<PurPayMatchDetail>
    {

        public PurPayMatchDetailList()
        {
        }

        /// <summary>
        /// Only detaches handlers; nothing here sets IsModified or raises ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (PurPayMatchDetail item in this.List)
                if (item != null)
                    item.Changed -= new PurPayMatchDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurPayMatchDetail item = value as PurPayMatchDetail;
            if (item != null)
            {
                // Removing first leaves at most one Item_Changed subscription per item, because a
                // delegate with the same target and method is removed when present.
                item.Changed -= new PurPayMatchDetail.ChangedHandler(Item_Changed);
                item.Changed += new PurPayMatchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PurPayMatchDetail src, PurPayMatchDetail.EventFlag flag)
        {
            switch (flag)
            {
                case PurPayMatchDetail.EventFlag.BeginEdit:
                    break;
                case PurPayMatchDetail.EventFlag.EndEdit:
                    // Ending the edit of the pending new item keeps it in the list and clears the
                    // pending reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurPayMatchDetail.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new item takes it back out of the list.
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
            PurPayMatchDetail item = value as PurPayMatchDetail;
            if (item != null)
                item.Changed -= new PurPayMatchDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: writing the same instance back into its slot returns
            // before any handler change, IsModified update or ListChanged.
            if (oldValue == newValue)
                return;

            PurPayMatchDetail oldItem = oldValue as PurPayMatchDetail;
            PurPayMatchDetail newItem = newValue as PurPayMatchDetail;
            if (oldItem != null)
                oldItem.Changed -= new PurPayMatchDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurPayMatchDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new PurPayMatchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
