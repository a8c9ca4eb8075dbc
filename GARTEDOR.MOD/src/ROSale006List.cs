/*
 * Keeps a bindable list of ROSale006 items in step with each item's Changed event. Every insert,
 * set and remove hooks or unhooks Item_Changed, marks the list as modified and raises a
 * ListChanged notice with the matching change type and index. Item edit events feed back into the
 * list: the item held in newItem is kept once its edit ends and taken out again if its edit is
 * cancelled. Any other item flag marks the list as modified and is passed on to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale006List")]
    public class ROSale006List : AbstractList<ROSale006>
    {

        public ROSale006List()
        {
        }

        /// <summary>
        /// This method only unhooks the item handlers, so a cleared item stops reporting to this
        /// list. It does not set IsModified or raise ListChanged itself.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ROSale006 item in this.List)
                if (item != null)
                    item.Changed -= new ROSale006.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale006 item = value as ROSale006;
            if (item != null)
            {
                // Removing the handler before adding it leaves exactly one subscription, even when
                // the same item is inserted twice, so a single item change is never handled twice.
                item.Changed -= new ROSale006.ChangedHandler(Item_Changed);
                item.Changed += new ROSale006.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ROSale006 src, ROSale006.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale006.EventFlag.BeginEdit:
                    break;
                case ROSale006.EventFlag.EndEdit:
                    // When src is the item held in newItem, ending its edit clears that reference.
                    // A later cancel on the same item then no longer removes it from the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale006.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the held newItem removes that item from the list
                        // again.
                        this.List.Remove(src);
                    }
                    break;
                // Field flags, meaning anything other than the three edit steps, mark the list as
                // modified and pass the item to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ROSale006 item = value as ROSale006;
            if (item != null)
                item.Changed -= new ROSale006.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back into a slot changes nothing: handlers stay as they
            // are, IsModified is left alone and no ItemChanged notice is raised.
            if (oldValue == newValue)
                return;

            ROSale006 oldItem = oldValue as ROSale006;
            ROSale006 newItem = newValue as ROSale006;
            if (oldItem != null)
                oldItem.Changed -= new ROSale006.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale006.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale006.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
