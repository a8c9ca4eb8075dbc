/*
 * Keeps a typed list of LocalTableUpdatetime items and listens to each item's Changed event while
 * the item is in the list. Inserting and replacing attach Item_Changed, while removing and
 * clearing detach it. Each structural change sets IsModified and raises a ListChangedEventArgs
 * carrying the affected index. Item_Changed follows each item's edit steps, either committing or
 * dropping the inherited pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.LocalTableUpdatetimeList")]
    public class LocalTableUpdatetimeList : AbstractList<LocalTableUpdatetime>
    {

        public LocalTableUpdatetimeList()
        {
        }

        public LocalTableUpdatetimeList(System.Collections.Generic.IEnumerable<LocalTableUpdatetime> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to LocalTableUpdatetime. An element of another type
        /// throws InvalidCastException, and a null element is added as null. A null list throws
        /// before anything is added.
        /// </summary>
        public LocalTableUpdatetimeList(System.Collections.IList list)
        {
            foreach (LocalTableUpdatetime item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Detaches Item_Changed from every non-null item so cleared items stop reaching this list;
        /// null slots are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (LocalTableUpdatetime item in this.List)
                if (item != null)
                    item.Changed -= new LocalTableUpdatetime.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            LocalTableUpdatetime item = value as LocalTableUpdatetime;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even when the same
                // instance is inserted again. Removing a handler that is not attached does
                // nothing, and delegates built from the same method and target compare equal.
                item.Changed -= new LocalTableUpdatetime.ChangedHandler(Item_Changed);
                item.Changed += new LocalTableUpdatetime.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(LocalTableUpdatetime src, LocalTableUpdatetime.EventFlag flag)
        {
            switch (flag)
            {
                case LocalTableUpdatetime.EventFlag.BeginEdit:
                    break;
                case LocalTableUpdatetime.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // When the cancelled item is the pending newItem, the reference is cleared and the
                // item is taken out of List, so an add that was never committed does not remain.
                case LocalTableUpdatetime.EventFlag.CancelEdit:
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
            LocalTableUpdatetime item = value as LocalTableUpdatetime;
            if (item != null)
                item.Changed -= new LocalTableUpdatetime.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The == on two object values compares references, so writing the same instance back
            // into its slot raises nothing and leaves IsModified as it was.
            if (oldValue == newValue)
                return;

            LocalTableUpdatetime oldItem = oldValue as LocalTableUpdatetime;
            // This local hides the inherited newItem inside this method; it names only the
            // incoming value and never touches the pending item.
            LocalTableUpdatetime newItem = newValue as LocalTableUpdatetime;
            if (oldItem != null)
                oldItem.Changed -= new LocalTableUpdatetime.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new LocalTableUpdatetime.ChangedHandler(Item_Changed);
                newItem.Changed += new LocalTableUpdatetime.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
