/*
 * Wires each Receivable in the list to Item_Changed, so item field changes mark the list modified
 * and reach OnItemChange. Inserts, removals and replacements raise ItemAdded, ItemDeleted or
 * ItemChanged afterwards. The handler is removed when an item leaves through clear, removal or
 * replacement.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivableList")]
    public class ReceivableList : AbstractList<Receivable>
    {

        public ReceivableList()
        {
        }

        protected override void OnClear()
        {
            // Only unsubscribes; it neither sets IsModified nor raises a list-change event itself.
            foreach (Receivable item in this.List)
                if (item != null)
                    item.Changed -= new Receivable.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Receivable item = value as Receivable;
            if (item != null)
            {
                item.Changed -= new Receivable.ChangedHandler(Item_Changed);
                item.Changed += new Receivable.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// A CancelEdit from the item held in newItem removes it from List, which goes through
        /// OnRemoveComplete and reports ItemDeleted. An EndEdit from it just clears newItem. Field
        /// flags mark the list modified and forward the item.
        /// </summary>
        void Item_Changed(Receivable src, Receivable.EventFlag flag)
        {
            switch (flag)
            {
                case Receivable.EventFlag.BeginEdit:
                    break;
                case Receivable.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Receivable.EventFlag.CancelEdit:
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
            // The cast tolerates other types: a removed value that is not a Receivable is still
            // counted as a modification and reported.
            Receivable item = value as Receivable;
            if (item != null)
                item.Changed -= new Receivable.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            Receivable oldItem = oldValue as Receivable;
            // Shadows the newItem member for the rest of this method.
            Receivable newItem = newValue as Receivable;
            if (oldItem != null)
                oldItem.Changed -= new Receivable.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // Remove then add keeps a single subscription on the incoming item.
                newItem.Changed -= new Receivable.ChangedHandler(Item_Changed);
                newItem.Changed += new Receivable.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
