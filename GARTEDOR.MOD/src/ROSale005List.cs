/*
 * Wraps ROSale005 rows and listens to each row's Changed event for as long as the row is in the
 * list. Insert, replace and remove hooks keep that subscription in step, set IsModified and raise
 * the matching ListChanged notice with the index. Field edits inside a row reach the list through
 * Item_Changed, which also settles the row held in newItem when its edit ends or is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale005List")]
    public class ROSale005List : AbstractList<ROSale005>
    {

        public ROSale005List()
        {
        }

        protected override void OnClear()
        {
            // Releases every row's handler so rows dropped by Clear stop reporting to this list.
            // IsModified and ListChanged are not touched here.
            foreach (ROSale005 item in this.List)
                if (item != null)
                    item.Changed -= new ROSale005.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale005 item = value as ROSale005;
            if (item != null)
            {
                // Removing the handler first means a row already hooked is not hooked twice, so
                // each field change reaches Item_Changed once.
                item.Changed -= new ROSale005.ChangedHandler(Item_Changed);
                item.Changed += new ROSale005.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ROSale005 src, ROSale005.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale005.EventFlag.BeginEdit:
                    break;
                case ROSale005.EventFlag.EndEdit:
                    // Ending the edit of the row held in newItem keeps it in the list and clears
                    // newItem; other rows are unaffected.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale005.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the row held in newItem takes it back out,
                        // leaving the list as it was before the add.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every Fld flag from ROSale005 lands here: the list becomes modified and
                    // OnItemChange receives the edited row.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ROSale005 item = value as ROSale005;
            if (item != null)
                item.Changed -= new ROSale005.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison, so storing the same row at its own index does nothing at all.
            if (oldValue == newValue)
                return;

            ROSale005 oldItem = oldValue as ROSale005;
            // Local variable that hides the newItem field; it refers only to the row just stored.
            ROSale005 newItem = newValue as ROSale005;
            if (oldItem != null)
                oldItem.Changed -= new ROSale005.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale005.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale005.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
