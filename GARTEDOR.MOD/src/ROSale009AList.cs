/*
 * Keeps a bindable list of ROSale009A items wired to each item's Changed event. Inserts and
 * replacements attach Item_Changed, while removals, replacements and clears detach it, so only
 * held items report in. Each structural change sets IsModified and raises ListChanged with the
 * affected index. Item edits arrive through Item_Changed, which also settles the inherited
 * newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale009AList")]
    public class ROSale009AList : AbstractList<ROSale009A>
    {

        public ROSale009AList()
        {
        }

        protected override void OnClear()
        {
            // Every item still held loses the handler; null slots are skipped.
            foreach (ROSale009A item in this.List)
                if (item != null)
                    item.Changed -= new ROSale009A.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale009A item = value as ROSale009A;
            if (item != null)
            {
                // Removing before adding leaves an already subscribed item with exactly one
                // handler, so one field edit gives one OnItemChange call.
                item.Changed -= new ROSale009A.ChangedHandler(Item_Changed);
                item.Changed += new ROSale009A.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ROSale009A src, ROSale009A.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale009A.EventFlag.BeginEdit:
                    break;
                case ROSale009A.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale009A.EventFlag.CancelEdit:
                    // Cancelling the pending new item discards it, and the removal runs
                    // OnRemoveComplete, which detaches this handler and raises ItemDeleted. An
                    // item that was already committed stays in the list.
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
            ROSale009A item = value as ROSale009A;
            if (item != null)
                item.Changed -= new ROSale009A.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: storing the same instance again raises no event.
            if (oldValue == newValue)
                return;

            ROSale009A oldItem = oldValue as ROSale009A;
            // This local shadows the inherited newItem field that Item_Changed uses.
            ROSale009A newItem = newValue as ROSale009A;
            if (oldItem != null)
                oldItem.Changed -= new ROSale009A.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale009A.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale009A.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
