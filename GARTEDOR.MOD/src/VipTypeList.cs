/*
 * Keeps a typed list of VipType items subscribed to each item's Changed event, so item changes and
 * list inserts, removals and replacements set the inherited IsModified flag and raise list
 * notifications. Insert and set attach Item_Changed once per item, and remove and clear detach it.
 * Item_Changed ignores BeginEdit, uses EndEdit and CancelEdit to keep or withdraw the item held in
 * the inherited newItem, and passes every other flag on through OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipTypeList")]
    public class VipTypeList : AbstractList<VipType>
    {

        public VipTypeList()
        {
        }

        /// <summary>
        /// Goes through the inherited AddRange, so every element is wired by OnInsertComplete.
        /// </summary>
        public VipTypeList(System.Collections.Generic.IEnumerable<VipType> list)
        {
            AddRange(list);
        }

        public VipTypeList(System.Collections.IList list)
        {
            // Each element is cast to VipType; nulls pass through as null, and an element of
            // another type throws InvalidCastException after the earlier ones were added.
            foreach (VipType item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Unsubscribes every non-null item so cleared items no longer reach Item_Changed; no
            // list event is raised.
            foreach (VipType item in this.List)
                if (item != null)
                    item.Changed -= new VipType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipType item = value as VipType;
            if (item != null)
            {
                // Unsubscribing first guarantees a single subscription even when the item was
                // already attached.
                item.Changed -= new VipType.ChangedHandler(Item_Changed);
                item.Changed += new VipType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipType src, VipType.EventFlag flag)
        {
            switch (flag)
            {
                case VipType.EventFlag.BeginEdit:
                    break;
                case VipType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the edit of the pending new item removes that item from the list
                // again; cancelling on any other item leaves the list unchanged.
                case VipType.EventFlag.CancelEdit:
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
            VipType item = value as VipType;
            if (item != null)
                item.Changed -= new VipType.ChangedHandler(Item_Changed);
            // A removal always marks the list modified, whatever was removed, including a null
            // entry.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing a slot with the same reference is a no-op.
            if (oldValue == newValue)
                return;

            VipType oldItem = oldValue as VipType;
            VipType newItem = newValue as VipType;
            if (oldItem != null)
                oldItem.Changed -= new VipType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipType.ChangedHandler(Item_Changed);
                newItem.Changed += new VipType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
