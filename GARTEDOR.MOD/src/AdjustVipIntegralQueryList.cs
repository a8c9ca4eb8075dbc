/*
 * Keeps a typed list of AdjustVipIntegralQuery items, each wired to that item's Changed event, so
 * that edits inside an item show up as list-level notifications. The insert, set and remove hooks
 * attach or detach the handler, mark the list modified, and raise a ListChangedEventArgs with the
 * matching ListChangedType and index. Item_Changed turns an item's field flags into IsModified
 * plus OnItemChange. It uses the edit-lifecycle flags to settle the pending newItem: EndEdit keeps
 * it, and CancelEdit takes it back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AdjustVipIntegralQueryList")]
    public class AdjustVipIntegralQueryList : AbstractList<AdjustVipIntegralQuery>
    {

        public AdjustVipIntegralQueryList()
        {
        }

        /// <summary>
        /// Only detaches the handler from the items still present; it neither sets IsModified nor
        /// raises a list event.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AdjustVipIntegralQuery item in this.List)
                if (item != null)
                    item.Changed -= new AdjustVipIntegralQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AdjustVipIntegralQuery item = value as AdjustVipIntegralQuery;
            if (item != null)
            {
                // Detaching first leaves the handler attached once even if this item was already
                // subscribed. Delegate removal matches by target and method, so a fresh delegate
                // instance removes it.
                item.Changed -= new AdjustVipIntegralQuery.ChangedHandler(Item_Changed);
                item.Changed += new AdjustVipIntegralQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AdjustVipIntegralQuery src, AdjustVipIntegralQuery.EventFlag flag)
        {
            switch (flag)
            {
                case AdjustVipIntegralQuery.EventFlag.BeginEdit:
                    break;
                case AdjustVipIntegralQuery.EventFlag.EndEdit:
                    // Only the pending newItem is affected; EndEdit from any other item changes
                    // nothing in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AdjustVipIntegralQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled new item is taken out of the list rather than left in place
                        // with its restored values.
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
            AdjustVipIntegralQuery item = value as AdjustVipIntegralQuery;
            if (item != null)
                item.Changed -= new AdjustVipIntegralQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison on object, so writing the same instance back to a
            // slot detaches nothing and raises no event.
            if (oldValue == newValue)
                return;

            AdjustVipIntegralQuery oldItem = oldValue as AdjustVipIntegralQuery;
            // This local hides the newItem member that Item_Changed uses.
            AdjustVipIntegralQuery newItem = newValue as AdjustVipIntegralQuery;
            if (oldItem != null)
                oldItem.Changed -= new AdjustVipIntegralQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AdjustVipIntegralQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new AdjustVipIntegralQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
