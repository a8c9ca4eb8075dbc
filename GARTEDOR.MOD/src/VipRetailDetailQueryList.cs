/*
 * Keeps a typed list of VipRetailDetailQuery items subscribed to each item's Changed event. Edits
 * inside an item, and inserts, removals and replacements in the list, all set the inherited
 * IsModified flag and are reported through OnListChanged or OnItemChange. The insert and set hooks
 * attach Item_Changed, and the remove and clear hooks detach it. Item_Changed uses the item's
 * edit-lifecycle flags to keep or withdraw the item held in the inherited newItem field.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipRetailDetailQueryList")]
    public class VipRetailDetailQueryList : AbstractList<VipRetailDetailQuery>
    {

        public VipRetailDetailQueryList()
        {
        }

        /// <summary>
        /// Detaches Item_Changed from every non-null item so cleared items stop reporting into this
        /// list; no list event is raised and IsModified is left alone.
        /// </summary>
        protected override void OnClear()
        {
            foreach (VipRetailDetailQuery item in this.List)
                if (item != null)
                    item.Changed -= new VipRetailDetailQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipRetailDetailQuery item = value as VipRetailDetailQuery;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if the same item is
                // inserted twice; removing a delegate that is not attached does nothing.
                item.Changed -= new VipRetailDetailQuery.ChangedHandler(Item_Changed);
                item.Changed += new VipRetailDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipRetailDetailQuery src, VipRetailDetailQuery.EventFlag flag)
        {
            // BeginEdit is ignored, EndEdit and CancelEdit only matter for the item held in
            // newItem, and every other flag is a field change.
            switch (flag)
            {
                case VipRetailDetailQuery.EventFlag.BeginEdit:
                    break;
                case VipRetailDetailQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled edit on the pending new item takes it back out of the list, so an
                // added-then-cancelled row does not remain; items already committed stay on
                // cancel.
                case VipRetailDetailQuery.EventFlag.CancelEdit:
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
            VipRetailDetailQuery item = value as VipRetailDetailQuery;
            if (item != null)
                item.Changed -= new VipRetailDetailQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference in a slot is a no-op: no rewiring, no IsModified and no
            // ItemChanged event.
            if (oldValue == newValue)
                return;

            VipRetailDetailQuery oldItem = oldValue as VipRetailDetailQuery;
            // This local is separate from the inherited newItem field that Item_Changed reads and
            // clears.
            VipRetailDetailQuery newItem = newValue as VipRetailDetailQuery;
            if (oldItem != null)
                oldItem.Changed -= new VipRetailDetailQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipRetailDetailQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new VipRetailDetailQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
