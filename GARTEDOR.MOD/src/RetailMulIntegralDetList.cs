/*
 * Keeps a typed list of RetailMulIntegralDet rows in step with their edits. Each insert or
 * replacement subscribes the list to the row's Changed event and each removal unsubscribes it, and
 * every insert, removal or replacement marks the list modified and raises a matching ListChanged
 * notification. Item_Changed turns field changes into list-level modification and OnItemChange
 * calls, and settles a pending newItem: EndEdit keeps it, CancelEdit takes it back out of the
 * list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailMulIntegralDetList")]
    public class RetailMulIntegralDetList : AbstractList<RetailMulIntegralDet>
    {

        public RetailMulIntegralDetList()
        {
        }

        /// <summary>
        /// Only detaches the handlers of the rows about to be cleared; it neither marks the list
        /// modified nor raises ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailMulIntegralDet item in this.List)
                if (item != null)
                    item.Changed -= new RetailMulIntegralDet.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailMulIntegralDet item = value as RetailMulIntegralDet;
            if (item != null)
            {
                // Removing first means re-adding a row this list already listens to does not stack
                // a second handler on it.
                item.Changed -= new RetailMulIntegralDet.ChangedHandler(Item_Changed);
                item.Changed += new RetailMulIntegralDet.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailMulIntegralDet src, RetailMulIntegralDet.EventFlag flag)
        {
            switch (flag)
            {
                case RetailMulIntegralDet.EventFlag.BeginEdit:
                    break;
                case RetailMulIntegralDet.EventFlag.EndEdit:
                    // A committed pending row is no longer pending, so a later CancelEdit on it
                    // will not remove it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailMulIntegralDet.EventFlag.CancelEdit:
                    // Cancelling the pending new row withdraws it from the list entirely.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag marks the whole list modified before OnItemChange runs.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailMulIntegralDet item = value as RetailMulIntegralDet;
            if (item != null)
                item.Changed -= new RetailMulIntegralDet.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again changes nothing, so no handler moves and no
            // notification is raised.
            if (oldValue == newValue)
                return;

            RetailMulIntegralDet oldItem = oldValue as RetailMulIntegralDet;
            // This local is separate from the pending newItem that Item_Changed compares against.
            RetailMulIntegralDet newItem = newValue as RetailMulIntegralDet;
            if (oldItem != null)
                oldItem.Changed -= new RetailMulIntegralDet.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailMulIntegralDet.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailMulIntegralDet.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
