/*
 * Keeps a typed list of VipSimple records subscribed to each record's Changed event, so field
 * edits and list inserts, removals and replacements set the inherited IsModified flag and raise
 * list notifications. The insert and set hooks attach Item_Changed once per item, and the remove
 * and clear hooks detach it. Item_Changed uses the record's edit-lifecycle flags to keep or
 * withdraw the inherited newItem. Both filling constructors send every element through the normal
 * add path, so each one gets wired.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipSimpleList")]
    public class VipSimpleList : AbstractList<VipSimple>
    {

        public VipSimpleList()
        {
        }

        /// <summary>
        /// Uses the inherited AddRange, so each element passes through OnInsertComplete and is
        /// subscribed.
        /// </summary>
        public VipSimpleList(System.Collections.Generic.IEnumerable<VipSimple> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to VipSimple. A null element is added as null, and an
        /// element of another type throws InvalidCastException, leaving the earlier elements
        /// already added.
        /// </summary>
        public VipSimpleList(System.Collections.IList list)
        {
            foreach (VipSimple item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (VipSimple item in this.List)
                if (item != null)
                    item.Changed -= new VipSimple.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipSimple item = value as VipSimple;
            if (item != null)
            {
                // Detaches first, then attaches, so an item inserted twice still carries only one
                // subscription.
                item.Changed -= new VipSimple.ChangedHandler(Item_Changed);
                item.Changed += new VipSimple.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipSimple src, VipSimple.EventFlag flag)
        {
            switch (flag)
            {
                case VipSimple.EventFlag.BeginEdit:
                    break;
                // EndEdit on the pending new record commits it: the list stops treating it as
                // pending and keeps it.
                case VipSimple.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VipSimple.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any Fld flag means a field of src changed, so the list is marked modified and
                // OnItemChange reports src.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipSimple item = value as VipSimple;
            if (item != null)
                item.Changed -= new VipSimple.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again changes nothing and raises no ItemChanged event.
            if (oldValue == newValue)
                return;

            VipSimple oldItem = oldValue as VipSimple;
            VipSimple newItem = newValue as VipSimple;
            if (oldItem != null)
                oldItem.Changed -= new VipSimple.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipSimple.ChangedHandler(Item_Changed);
                newItem.Changed += new VipSimple.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
