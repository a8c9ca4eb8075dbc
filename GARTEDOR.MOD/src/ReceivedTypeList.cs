/*
 * Mirrors item state into a typed list of ReceivedType records. The insert and set hooks attach
 * Item_Changed to incoming items, and the remove, set and clear hooks detach it from outgoing ones
 * so they stop reaching this list. Structural changes set IsModified and raise OnListChanged with
 * the matching ListChangedType and index. Field changes from an item set IsModified and call
 * OnItemChange, while edit events act only for the item held in newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivedTypeList")]
    public class ReceivedTypeList : AbstractList<ReceivedType>
    {

        public ReceivedTypeList()
        {
        }

        protected override void OnClear()
        {
            foreach (ReceivedType item in this.List)
                if (item != null)
                    item.Changed -= new ReceivedType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReceivedType item = value as ReceivedType;
            if (item != null)
            {
                // Detaching and then attaching keeps at most one subscription per item from this
                // list, even when the item was already attached.
                item.Changed -= new ReceivedType.ChangedHandler(Item_Changed);
                item.Changed += new ReceivedType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ReceivedType src, ReceivedType.EventFlag flag)
        {
            switch (flag)
            {
                case ReceivedType.EventFlag.BeginEdit:
                    break;
                case ReceivedType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the edit of the item held in newItem takes that item back out, so an
                // item that was added and then cancelled does not stay in the list.
                case ReceivedType.EventFlag.CancelEdit:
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
            ReceivedType item = value as ReceivedType;
            if (item != null)
                item.Changed -= new ReceivedType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            ReceivedType oldItem = oldValue as ReceivedType;
            // This local newItem shadows the newItem member tested in Item_Changed and only names
            // the incoming value.
            ReceivedType newItem = newValue as ReceivedType;
            if (oldItem != null)
                oldItem.Changed -= new ReceivedType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReceivedType.ChangedHandler(Item_Changed);
                newItem.Changed += new ReceivedType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
