/*
 * Typed list of size values that subscribes to each contained item and turns item events into list
 * state. Insert, set and remove mark the list modified and raise ListChanged with ItemAdded,
 * ItemChanged or ItemDeleted at the index. Item field changes mark the list modified and go to
 * OnItemChange. For the item held in newItem, EndEdit keeps it and CancelEdit removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SizeValueManageList")]
    public class SizeValueManageList : AbstractList<SizeValueManage>
    {

        public SizeValueManageList()
        {
        }

        public SizeValueManageList(System.Collections.Generic.IEnumerable<SizeValueManage> list)
        {
            AddRange(list);
        }

        public SizeValueManageList(System.Collections.IList list)
        {
            // Each element is cast to SizeValueManage in the foreach; an element of another type
            // throws InvalidCastException.
            foreach (SizeValueManage item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Only detaches handlers; it raises no ListChanged and does not set IsModified.
            foreach (SizeValueManage item in this.List)
                if (item != null)
                    item.Changed -= new SizeValueManage.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SizeValueManage item = value as SizeValueManage;
            if (item != null)
            {
                // Detach then attach, so inserting an item that is already subscribed still leaves
                // one handler and one Item_Changed call per event.
                item.Changed -= new SizeValueManage.ChangedHandler(Item_Changed);
                item.Changed += new SizeValueManage.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SizeValueManage src, SizeValueManage.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit changes nothing in the list.
                case SizeValueManage.EventFlag.BeginEdit:
                    break;
                case SizeValueManage.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SizeValueManage.EventFlag.CancelEdit:
                    // Only the item held in newItem is removed on cancel; cancelling an edit on
                    // any other item leaves it in place.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags mark the list modified as well as the item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SizeValueManage item = value as SizeValueManage;
            if (item != null)
                item.Changed -= new SizeValueManage.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference written back to its slot raises nothing and keeps IsModified as
            // it was.
            if (oldValue == newValue)
                return;

            SizeValueManage oldItem = oldValue as SizeValueManage;
            // A local that hides the newItem member; it is unrelated to the pending-item checks in
            // Item_Changed.
            SizeValueManage newItem = newValue as SizeValueManage;
            if (oldItem != null)
                oldItem.Changed -= new SizeValueManage.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SizeValueManage.ChangedHandler(Item_Changed);
                newItem.Changed += new SizeValueManage.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
