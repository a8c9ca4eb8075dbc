/*
 * Holds ROSale009 items for binding and mirrors their Changed events into list state. Item_Changed
 * is attached on insert or replace and detached on remove, replace or clear, so only current
 * members can raise list events. Each structural change sets IsModified and raises ListChanged
 * carrying the index. Field edits reach OnItemChange, and the end or cancel of an edit settles the
 * inherited newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale009List")]
    public class ROSale009List : AbstractList<ROSale009>
    {

        public ROSale009List()
        {
        }

        protected override void OnClear()
        {
            foreach (ROSale009 item in this.List)
                if (item != null)
                    item.Changed -= new ROSale009.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale009 item = value as ROSale009;
            if (item != null)
            {
                // Detaching and then attaching keeps the subscription count at one, even if this
                // item was subscribed already.
                item.Changed -= new ROSale009.ChangedHandler(Item_Changed);
                item.Changed += new ROSale009.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ROSale009 src, ROSale009.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale009.EventFlag.BeginEdit:
                    break;
                case ROSale009.EventFlag.EndEdit:
                    // Ending the edit of the pending new item commits it by clearing newItem;
                    // other items need nothing.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale009.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing from List triggers OnRemoveComplete, which unhooks the handler
                        // and reports ItemDeleted for the discarded new item.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any Fld flag means one of the item's fields changed.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ROSale009 item = value as ROSale009;
            if (item != null)
                item.Changed -= new ROSale009.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // With the same reference in the slot there is nothing to rewire or report.
            if (oldValue == newValue)
                return;

            ROSale009 oldItem = oldValue as ROSale009;
            ROSale009 newItem = newValue as ROSale009;
            if (oldItem != null)
                oldItem.Changed -= new ROSale009.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale009.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale009.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
