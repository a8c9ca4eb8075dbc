/*
 * Keeps a typed list of PosUserActions items and relays their edit and change notifications to the
 * list. Each insert or replace subscribes Item_Changed to the item's Changed event, and each
 * remove or clear detaches it, so only items the list holds report back. Adds, removes and
 * replacements set IsModified and raise ListChanged with the affected index. Item field changes go
 * through OnItemChange, and a pending newItem whose edit is cancelled is taken out again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosUserActionsList")]
    public class PosUserActionsList : AbstractList<PosUserActions>
    {

        public PosUserActionsList()
        {
        }

        public PosUserActionsList(System.Collections.Generic.IEnumerable<PosUserActions> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each element is cast to PosUserActions as it is read. An element of another type throws
        /// InvalidCastException partway through, leaving the earlier elements added; null elements
        /// are added as null.
        /// </summary>
        public PosUserActionsList(System.Collections.IList list)
        {
            foreach (PosUserActions item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (PosUserActions item in this.List)
                if (item != null)
                    item.Changed -= new PosUserActions.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PosUserActions item = value as PosUserActions;
            if (item != null)
            {
                // Removing first leaves exactly one subscription even if the same item is inserted
                // twice. Delegates for the same method and target compare equal, and removing one
                // that is absent does nothing.
                item.Changed -= new PosUserActions.ChangedHandler(Item_Changed);
                item.Changed += new PosUserActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PosUserActions src, PosUserActions.EventFlag flag)
        {
            switch (flag)
            {
                case PosUserActions.EventFlag.BeginEdit:
                    break;
                case PosUserActions.EventFlag.EndEdit:
                    // Ending the edit of the pending newItem commits it to the list, while
                    // cancelling it removes the item again.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PosUserActions.EventFlag.CancelEdit:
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
            PosUserActions item = value as PosUserActions;
            if (item != null)
                item.Changed -= new PosUserActions.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            PosUserActions oldItem = oldValue as PosUserActions;
            PosUserActions newItem = newValue as PosUserActions;
            if (oldItem != null)
                oldItem.Changed -= new PosUserActions.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PosUserActions.ChangedHandler(Item_Changed);
                newItem.Changed += new PosUserActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
