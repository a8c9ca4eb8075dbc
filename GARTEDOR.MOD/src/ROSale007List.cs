/*
 * Keeps a bindable list of ROSale007 items wired to each item's Changed event. Inserting,
 * replacing or removing an item subscribes or unsubscribes Item_Changed, sets IsModified and
 * raises ListChanged with ItemAdded, ItemChanged or ItemDeleted and the index. The item held in
 * newItem is committed when it reports EndEdit and removed again when it reports CancelEdit; any
 * other flag marks the list as modified and goes to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale007List")]
    public class ROSale007List : AbstractList<ROSale007>
    {

        public ROSale007List()
        {
        }

        /// <summary>
        /// Clearing only detaches the handlers from the old items; IsModified and ListChanged are
        /// left to whatever performs the clear.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ROSale007 item in this.List)
                if (item != null)
                    item.Changed -= new ROSale007.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale007 item = value as ROSale007;
            if (item != null)
            {
                // Unsubscribing first makes the subscribe idempotent, so inserting one item twice
                // still yields one handler call per item event.
                item.Changed -= new ROSale007.ChangedHandler(Item_Changed);
                item.Changed += new ROSale007.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Receives every Changed event of the contained items and turns edit steps into list
        /// actions.
        /// </summary>
        void Item_Changed(ROSale007 src, ROSale007.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale007.EventFlag.BeginEdit:
                    break;
                case ROSale007.EventFlag.EndEdit:
                    // Ending the edit of the held newItem clears the reference, so the item stays
                    // in the list for good.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale007.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the held newItem undoes the addition by removing the
                        // item from the list.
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
            ROSale007 item = value as ROSale007;
            if (item != null)
                item.Changed -= new ROSale007.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference in the same slot counts as no change, so no handler churn, no
            // IsModified and no notice.
            if (oldValue == newValue)
                return;

            ROSale007 oldItem = oldValue as ROSale007;
            // This local variable shadows the newItem field; only the handler wiring below uses
            // it.
            ROSale007 newItem = newValue as ROSale007;
            if (oldItem != null)
                oldItem.Changed -= new ROSale007.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale007.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale007.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
