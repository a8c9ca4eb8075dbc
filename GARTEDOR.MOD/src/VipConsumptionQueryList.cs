/*
 * Keeps a list of VipConsumptionQuery items hooked to their Changed events, so edits inside items
 * are seen by the list. The insert, set and remove hooks add or drop the list's handler, set
 * IsModified and raise ItemAdded, ItemChanged or ItemDeleted with the index. OnClear unhooks every
 * item first. Item_Changed completes or discards the item held in newItem when its edit ends and
 * turns any other flag into an item change.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipConsumptionQueryList")]
    public class VipConsumptionQueryList : AbstractList<VipConsumptionQuery>
    {

        public VipConsumptionQueryList()
        {
        }

        protected override void OnClear()
        {
            foreach (VipConsumptionQuery item in this.List)
                if (item != null)
                    item.Changed -= new VipConsumptionQuery.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// The -= then += pair guarantees a single subscription per item, even when the object was
        /// already hooked to this list.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            VipConsumptionQuery item = value as VipConsumptionQuery;
            if (item != null)
            {
                item.Changed -= new VipConsumptionQuery.ChangedHandler(Item_Changed);
                item.Changed += new VipConsumptionQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipConsumptionQuery src, VipConsumptionQuery.EventFlag flag)
        {
            switch (flag)
            {
                case VipConsumptionQuery.EventFlag.BeginEdit:
                    break;
                // When the item held in newItem commits its edit, it stops being pending and stays
                // in the list.
                case VipConsumptionQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled pending item is removed; List.Remove runs OnRemoveComplete, which
                // unhooks it and raises ItemDeleted.
                case VipConsumptionQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Flags outside the edit lifecycle count as item changes and mark the list
                // modified.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipConsumptionQuery item = value as VipConsumptionQuery;
            if (item != null)
                item.Changed -= new VipConsumptionQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again does nothing, so no ItemChanged is raised.
            if (oldValue == newValue)
                return;

            VipConsumptionQuery oldItem = oldValue as VipConsumptionQuery;
            // This local is the incoming value and shadows the newItem field used by Item_Changed.
            VipConsumptionQuery newItem = newValue as VipConsumptionQuery;
            if (oldItem != null)
                oldItem.Changed -= new VipConsumptionQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipConsumptionQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new VipConsumptionQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
