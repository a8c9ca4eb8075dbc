/*
 * Holds Dept objects in a list that watches each member's Changed event. Field edits to a
 * department mark the list modified and reach OnItemChange, while adds, deletes and replacements
 * raise ListChanged with their index. Item_Changed also takes the item held in newItem back out of
 * the list when its edit is canceled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.DeptList")]
    public class DeptList : AbstractList<Dept>
    {

        public DeptList()
        {
        }

        public DeptList(System.Collections.Generic.IEnumerable<Dept> list)
        {
            AddRange(list);
        }

        public DeptList(System.Collections.IList list)
        {
            // The foreach casts each element to Dept, so a non-Dept element throws
            // InvalidCastException partway through. A null list throws NullReferenceException, and
            // an empty list yields an empty DeptList.
            foreach (Dept item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Unsubscribes from every remaining member, so former items no longer hold a delegate
            // back to this list.
            foreach (Dept item in this.List)
                if (item != null)
                    item.Changed -= new Dept.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Dept item = value as Dept;
            if (item != null)
            {
                // Remove-then-add leaves exactly one subscription, even when the same instance is
                // inserted again.
                item.Changed -= new Dept.ChangedHandler(Item_Changed);
                item.Changed += new Dept.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Dept src, Dept.EventFlag flag)
        {
            switch (flag)
            {
                case Dept.EventFlag.BeginEdit:
                    break;
                case Dept.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Dept.EventFlag.CancelEdit:
                    // Canceling the edit of the item in newItem removes that item and clears
                    // newItem. Canceling any other item leaves the list unchanged.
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
            Dept item = value as Dept;
            if (item != null)
                item.Changed -= new Dept.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // For the same instance at the same index, there is no resubscription and no
            // ItemChanged event.
            if (oldValue == newValue)
                return;

            Dept oldItem = oldValue as Dept;
            Dept newItem = newValue as Dept;
            if (oldItem != null)
                oldItem.Changed -= new Dept.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Dept.ChangedHandler(Item_Changed);
                newItem.Changed += new Dept.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
