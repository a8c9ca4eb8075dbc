/*
 * Wires a typed list of Payable items in the same way. Membership changes hook or unhook
 * Item_Changed and raise ListChanged with the index, and Item_Changed turns item events into list
 * state. Only the instance held in newItem is affected by edit-cycle flags. Every other flag marks
 * the list modified.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PayableList")]
    public class PayableList : AbstractList<Payable>
    {

        public PayableList()
        {
        }

        protected override void OnClear()
        {
            foreach (Payable item in this.List)
                if (item != null)
                    item.Changed -= new Payable.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Payable item = value as Payable;
            if (item != null)
            {
                // The handler is removed before it is added, so each member holds a single
                // subscription however often it is inserted.
                item.Changed -= new Payable.ChangedHandler(Item_Changed);
                item.Changed += new Payable.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Payable src, Payable.EventFlag flag)
        {
            switch (flag)
            {
                case Payable.EventFlag.BeginEdit:
                    break;
                case Payable.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Payable.EventFlag.CancelEdit:
                    // A cancelled edit on the instance held in newItem discards it. newItem is
                    // cleared before the Remove call, so anything the removal triggers already
                    // sees no pending item.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Every other flag is a field change, so the list is marked modified and
                // OnItemChange is given the item that changed.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Payable item = value as Payable;
            if (item != null)
                item.Changed -= new Payable.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            Payable oldItem = oldValue as Payable;
            // This local newItem hides the newItem field used by Item_Changed, so replacing an
            // element never touches that field.
            Payable newItem = newValue as Payable;
            if (oldItem != null)
                oldItem.Changed -= new Payable.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Payable.ChangedHandler(Item_Changed);
                newItem.Changed += new Payable.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
