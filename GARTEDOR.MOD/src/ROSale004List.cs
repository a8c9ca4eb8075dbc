/*
 * Holds ROSale004 rows and keeps each one subscribed to its Changed event while it sits in the
 * list. Every insert, replace or removal adjusts that subscription, sets IsModified and raises
 * ItemAdded, ItemChanged or ItemDeleted with the affected index. Item_Changed reacts to the row's
 * edit flags: EndEdit keeps the row held in newItem, and CancelEdit removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale004List")]
    public class ROSale004List : AbstractList<ROSale004>
    {

        public ROSale004List()
        {
        }

        protected override void OnClear()
        {
            // Drops the subscription of every row so that rows discarded by Clear no longer reach
            // Item_Changed. No ListChanged notice is raised from here.
            foreach (ROSale004 item in this.List)
                if (item != null)
                    item.Changed -= new ROSale004.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale004 item = value as ROSale004;
            if (item != null)
            {
                // The unsubscribe runs first so that repeated inserts of one row never stack two
                // handlers, which would otherwise make each edit report twice.
                item.Changed -= new ROSale004.ChangedHandler(Item_Changed);
                item.Changed += new ROSale004.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ROSale004 src, ROSale004.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale004.EventFlag.BeginEdit:
                    break;
                case ROSale004.EventFlag.EndEdit:
                    // When the row that ends its edit is the one held in newItem, it is kept, and
                    // newItem is released.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale004.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the row held in newItem removes that row again.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Flags other than the three edit flags count as data changes of a row, so the
                    // list is marked modified and OnItemChange gets the row.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ROSale004 item = value as ROSale004;
            if (item != null)
                item.Changed -= new ROSale004.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again is a no-op: no subscription change, no IsModified
            // and no notice.
            if (oldValue == newValue)
                return;

            ROSale004 oldItem = oldValue as ROSale004;
            // Shadows the newItem field used by Item_Changed; this is only the row being stored.
            ROSale004 newItem = newValue as ROSale004;
            if (oldItem != null)
                oldItem.Changed -= new ROSale004.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale004.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale004.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
