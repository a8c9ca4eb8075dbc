/*
 * Keeps a list of ROSale003 rows subscribed to their Changed events. Inserts, replacements and
 * removals hook or unhook the affected row and raise the matching ListChanged notice. Row events
 * return through Item_Changed, which settles the row held in newItem when its edit ends or is
 * cancelled, and marks the list modified for any other flag.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale003List")]
    public class ROSale003List : AbstractList<ROSale003>
    {

        public ROSale003List()
        {
        }

        protected override void OnClear()
        {
            // Unhooks every row so rows dropped by Clear stop calling Item_Changed. Unlike the
            // other hooks, this one leaves IsModified and ListChanged alone.
            foreach (ROSale003 item in this.List)
                if (item != null)
                    item.Changed -= new ROSale003.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale003 item = value as ROSale003;
            if (item != null)
            {
                // Removing before adding keeps at most one subscription per row. A row inserted
                // twice still reports each edit to Item_Changed once.
                item.Changed -= new ROSale003.ChangedHandler(Item_Changed);
                item.Changed += new ROSale003.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ROSale003 src, ROSale003.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale003.EventFlag.BeginEdit:
                    break;
                case ROSale003.EventFlag.EndEdit:
                    // Only the row held in newItem matters here. Ending its edit clears newItem
                    // and keeps the row, while ending any other row's edit does nothing.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale003.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A row that is still newItem when its edit is cancelled is taken out of
                        // the list, so an add followed by a cancel leaves the list as it was.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag marks the whole list modified before OnItemChange receives
                    // the row.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ROSale003 item = value as ROSale003;
            if (item != null)
                item.Changed -= new ROSale003.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: writing the same row back to its own index skips the rehook
            // and raises no ItemChanged.
            if (oldValue == newValue)
                return;

            ROSale003 oldItem = oldValue as ROSale003;
            // This local hides the newItem field that Item_Changed tests. It holds only the
            // incoming row.
            ROSale003 newItem = newValue as ROSale003;
            if (oldItem != null)
                oldItem.Changed -= new ROSale003.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale003.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale003.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
