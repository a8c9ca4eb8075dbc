/*
 * Keeps a typed list of group-detail rows and relays their changes. Each inserted or replaced item
 * gets exactly one Item_Changed subscription, removed or cleared items lose it, and every insert,
 * set, remove or item field change marks the list modified. Field changes on an item are passed to
 * OnItemChange. EndEdit and CancelEdit matter only for the item held in newItem: they either keep
 * it or take it back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SizeValueGroupDetailList")]
    public class SizeValueGroupDetailList : AbstractList<SizeValueGroupDetail>
    {

        public SizeValueGroupDetailList()
        {
        }

        public SizeValueGroupDetailList(System.Collections.Generic.IEnumerable<SizeValueGroupDetail> list)
        {
            AddRange(list);
        }

        public SizeValueGroupDetailList(System.Collections.IList list)
        {
            // The foreach casts each element, so an element of another type throws
            // InvalidCastException; null elements are passed on to Add.
            foreach (SizeValueGroupDetail item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Unsubscribes every item; this hook itself neither marks the list modified nor raises
            // ListChanged.
            foreach (SizeValueGroupDetail item in this.List)
                if (item != null)
                    item.Changed -= new SizeValueGroupDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SizeValueGroupDetail item = value as SizeValueGroupDetail;
            if (item != null)
            {
                // Removing before adding leaves a single subscription even if the item was already
                // subscribed, because delegates over the same target and method compare equal.
                item.Changed -= new SizeValueGroupDetail.ChangedHandler(Item_Changed);
                item.Changed += new SizeValueGroupDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SizeValueGroupDetail src, SizeValueGroupDetail.EventFlag flag)
        {
            switch (flag)
            {
                case SizeValueGroupDetail.EventFlag.BeginEdit:
                    break;
                case SizeValueGroupDetail.EventFlag.EndEdit:
                    // EndEdit on the item held in newItem keeps it in the list and only clears
                    // newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SizeValueGroupDetail.EventFlag.CancelEdit:
                    // CancelEdit on the item held in newItem takes it back out of List; newItem is
                    // cleared before the removal.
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
            SizeValueGroupDetail item = value as SizeValueGroupDetail;
            if (item != null)
                item.Changed -= new SizeValueGroupDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same reference at an index is a no-op: no resubscription, no
            // IsModified and no ListChanged.
            if (oldValue == newValue)
                return;

            SizeValueGroupDetail oldItem = oldValue as SizeValueGroupDetail;
            // This local hides the newItem member used in Item_Changed; assigning it leaves that
            // member untouched.
            SizeValueGroupDetail newItem = newValue as SizeValueGroupDetail;
            if (oldItem != null)
                oldItem.Changed -= new SizeValueGroupDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SizeValueGroupDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new SizeValueGroupDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
