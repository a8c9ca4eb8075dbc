/*
 * Keeps SupplierType items wired to their Changed events for as long as they sit in the list.
 * Insert and set subscribe Item_Changed once per item, while remove and clear unsubscribe it. Each
 * insert, remove or set marks the list modified and raises ListChanged with the affected index.
 * Item notifications settle the inherited pending newItem on EndEdit or CancelEdit, and any other
 * flag marks the list modified and goes to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierTypeList")]
    public class SupplierTypeList : AbstractList<SupplierType>
    {

        public SupplierTypeList()
        {
        }

        /// <summary>
        /// Detaches the handler from every non-null item so cleared items stop calling back into
        /// the list; IsModified and ListChanged are not touched here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (SupplierType item in this.List)
                if (item != null)
                    item.Changed -= new SupplierType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SupplierType item = value as SupplierType;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription, because C# delegate
                // removal matches by target and method, so re-inserting an already wired item
                // leaves one handler, not two.
                item.Changed -= new SupplierType.ChangedHandler(Item_Changed);
                item.Changed += new SupplierType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SupplierType src, SupplierType.EventFlag flag)
        {
            switch (flag)
            {
                case SupplierType.EventFlag.BeginEdit:
                    break;
                case SupplierType.EventFlag.EndEdit:
                    // newItem is inherited, not declared here; ending the edit of that pending
                    // item accepts it, so it is no longer pending.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SupplierType.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new item undoes the add by taking it back
                    // out of List; a cancelled edit on an existing item leaves it in place.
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
            SupplierType item = value as SupplierType;
            if (item != null)
                item.Changed -= new SupplierType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference: nothing to rewire, and no event is raised.
            if (oldValue == newValue)
                return;

            SupplierType oldItem = oldValue as SupplierType;
            SupplierType newItem = newValue as SupplierType;
            if (oldItem != null)
                oldItem.Changed -= new SupplierType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SupplierType.ChangedHandler(Item_Changed);
                newItem.Changed += new SupplierType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
