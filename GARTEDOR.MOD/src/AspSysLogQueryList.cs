/*
 * Keeps an ordered collection of AspSysLogQuery objects and relays their edit events. Insert and
 * replace attach Item_Changed to each item's Changed event once, and remove and clear detach it.
 * Every structural change marks the list modified and raises ListChanged with the index. An item
 * only raises edit flags, so Item_Changed either ignores BeginEdit or settles the object held in
 * newItem on EndEdit or CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspSysLogQueryList")]
    public class AspSysLogQueryList : AbstractList<AspSysLogQuery>
    {

        public AspSysLogQueryList()
        {
        }

        /// <summary>
        /// Detaches the handler from every non-null item. It raises nothing and does not touch
        /// IsModified.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspSysLogQuery item in this.List)
                if (item != null)
                    item.Changed -= new AspSysLogQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspSysLogQuery item = value as AspSysLogQuery;
            if (item != null)
            {
                // The remove-then-add pattern prevents a second subscription when the same object
                // is inserted at two positions.
                item.Changed -= new AspSysLogQuery.ChangedHandler(Item_Changed);
                item.Changed += new AspSysLogQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspSysLogQuery src, AspSysLogQuery.EventFlag flag)
        {
            switch (flag)
            {
                case AspSysLogQuery.EventFlag.BeginEdit:
                    break;
                case AspSysLogQuery.EventFlag.EndEdit:
                    // The object held in newItem is kept when its edit ends, and the reference is
                    // cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspSysLogQuery.EventFlag.CancelEdit:
                    // Cancelling the edit of the object held in newItem removes it. The removal
                    // runs OnRemoveComplete, which detaches it and raises ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // AspSysLogQuery defines no field flags, so no named value reaches this branch.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspSysLogQuery item = value as AspSysLogQuery;
            if (item != null)
                item.Changed -= new AspSysLogQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The old and new values are compared by reference. Putting the same object back into
            // its slot raises nothing.
            if (oldValue == newValue)
                return;

            AspSysLogQuery oldItem = oldValue as AspSysLogQuery;
            AspSysLogQuery newItem = newValue as AspSysLogQuery;
            // The old item is detached before the new one is attached, so a replaced object no
            // longer drives this list.
            if (oldItem != null)
                oldItem.Changed -= new AspSysLogQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspSysLogQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new AspSysLogQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
