/*
 * Keeps a list of PosGroupActions records and relays their changes to the list. Each insert or set
 * subscribes Item_Changed to the item's Changed event, and each remove, clear or replace
 * unsubscribes it; every such step sets IsModified and raises a list change notification.
 * Item_Changed turns field changes into OnItemChange calls and finishes or rolls back the edit of
 * the record held in newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosGroupActionsList")]
    public class PosGroupActionsList : AbstractList<PosGroupActions>
    {

        public PosGroupActionsList()
        {
        }

        public PosGroupActionsList(System.Collections.Generic.IEnumerable<PosGroupActions> list)
        {
            AddRange(list);
        }

        public PosGroupActionsList(System.Collections.IList list)
        {
            // The foreach casts each element, so an element of another type throws
            // InvalidCastException, while null elements pass the cast.
            foreach (PosGroupActions item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (PosGroupActions item in this.List)
                if (item != null)
                    item.Changed -= new PosGroupActions.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PosGroupActions item = value as PosGroupActions;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription, so an item inserted
                // again does not raise Item_Changed twice for one change.
                item.Changed -= new PosGroupActions.ChangedHandler(Item_Changed);
                item.Changed += new PosGroupActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Any flag other than the three edit flags counts as a change, including the IsCan and
        /// SelectAll flags that PosGroupActions sends in place of their Fld forms.
        /// </summary>
        void Item_Changed(PosGroupActions src, PosGroupActions.EventFlag flag)
        {
            switch (flag)
            {
                case PosGroupActions.EventFlag.BeginEdit:
                    break;
                case PosGroupActions.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PosGroupActions.EventFlag.CancelEdit:
                    // Cancelling the edit of the item held in newItem clears newItem and takes the
                    // item back out of List.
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
            PosGroupActions item = value as PosGroupActions;
            if (item != null)
                item.Changed -= new PosGroupActions.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back in its place returns early with
            // no notification, while a different record that is Equals-equal still goes through.
            if (oldValue == newValue)
                return;

            PosGroupActions oldItem = oldValue as PosGroupActions;
            // This local hides the newItem field that Item_Changed reads; the field is not changed
            // here.
            PosGroupActions newItem = newValue as PosGroupActions;
            if (oldItem != null)
                oldItem.Changed -= new PosGroupActions.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PosGroupActions.ChangedHandler(Item_Changed);
                newItem.Changed += new PosGroupActions.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
