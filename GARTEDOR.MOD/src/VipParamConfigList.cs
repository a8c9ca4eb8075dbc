/*
 * Keeps a typed list of VipParamConfig items that follows each item's Changed event. Inserts and
 * replacements subscribe Item_Changed, while removals, replacements and clears unsubscribe it.
 * Each structural change sets IsModified and raises ListChanged with the affected index.
 * Item_Changed forgets or rolls back the pending new item in newItem when its edit ends or is
 * cancelled, and passes every field flag to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipParamConfigList")]
    public class VipParamConfigList : AbstractList<VipParamConfig>
    {

        public VipParamConfigList()
        {
        }

        public VipParamConfigList(System.Collections.Generic.IEnumerable<VipParamConfig> list)
        {
            AddRange(list);
        }

        public VipParamConfigList(System.Collections.IList list)
        {
            // The foreach casts each element to VipParamConfig, so an element of another type
            // throws InvalidCastException, while a null element passes the cast and is added as
            // null.
            foreach (VipParamConfig item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Unsubscribes every non-null item before the list empties; no ListChanged is raised
            // and IsModified is left unchanged here.
            foreach (VipParamConfig item in this.List)
                if (item != null)
                    item.Changed -= new VipParamConfig.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipParamConfig item = value as VipParamConfig;
            if (item != null)
            {
                // Unsubscribing first keeps a single subscription even when the same instance is
                // inserted more than once.
                item.Changed -= new VipParamConfig.ChangedHandler(Item_Changed);
                item.Changed += new VipParamConfig.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipParamConfig src, VipParamConfig.EventFlag flag)
        {
            switch (flag)
            {
                case VipParamConfig.EventFlag.BeginEdit:
                    break;
                case VipParamConfig.EventFlag.EndEdit:
                    // EndEdit on the pending new item keeps it in the list and only clears
                    // newItem; an edit ending on any other item has no effect here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VipParamConfig.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // CancelEdit on the pending new item removes it from the list, which in
                        // turn unsubscribes it and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                // Any Fld flag counts as a data change of src.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipParamConfig item = value as VipParamConfig;
            if (item != null)
                item.Changed -= new VipParamConfig.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // When the same instance is written back to its slot, there is nothing to rewire or
            // report.
            if (oldValue == newValue)
                return;

            VipParamConfig oldItem = oldValue as VipParamConfig;
            // This local shadows the newItem name used in Item_Changed; the method never reads or
            // writes the pending-item field.
            VipParamConfig newItem = newValue as VipParamConfig;
            if (oldItem != null)
                oldItem.Changed -= new VipParamConfig.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipParamConfig.ChangedHandler(Item_Changed);
                newItem.Changed += new VipParamConfig.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
