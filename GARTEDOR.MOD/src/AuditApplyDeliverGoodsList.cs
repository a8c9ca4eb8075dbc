/*
 * Holds AuditApplyDeliverGoods items and keeps the list subscribed to each item's Changed event,
 * so edits inside an item reach the list. Insert, replace and remove each attach or detach
 * Item_Changed, set IsModified and raise the matching ListChanged notice. Item_Changed drops a
 * pending new item again when its edit is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AuditApplyDeliverGoodsList")]
    public class AuditApplyDeliverGoodsList : AbstractList<AuditApplyDeliverGoods>
    {

        public AuditApplyDeliverGoodsList()
        {
        }

        /// <summary>
        /// Only detaches handlers, so cleared items stop notifying this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AuditApplyDeliverGoods item in this.List)
                if (item != null)
                    item.Changed -= new AuditApplyDeliverGoods.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Removing before adding leaves exactly one Item_Changed subscription even if the item was
        /// attached already. This works because delegates to the same method on the same list
        /// compare equal.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            AuditApplyDeliverGoods item = value as AuditApplyDeliverGoods;
            if (item != null)
            {
                item.Changed -= new AuditApplyDeliverGoods.ChangedHandler(Item_Changed);
                item.Changed += new AuditApplyDeliverGoods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// newItem is the inherited field for the pending new item. EndEdit on that item just stops
        /// tracking it. CancelEdit on it clears the field and removes the item from List, so a
        /// cancelled new row does not stay. Any non-edit flag marks the list modified and goes to
        /// OnItemChange.
        /// </summary>
        void Item_Changed(AuditApplyDeliverGoods src, AuditApplyDeliverGoods.EventFlag flag)
        {
            switch (flag)
            {
                case AuditApplyDeliverGoods.EventFlag.BeginEdit:
                    break;
                case AuditApplyDeliverGoods.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AuditApplyDeliverGoods.EventFlag.CancelEdit:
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
            AuditApplyDeliverGoods item = value as AuditApplyDeliverGoods;
            if (item != null)
                item.Changed -= new AuditApplyDeliverGoods.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// oldValue == newValue compares references, so putting the same item back in its slot does
        /// nothing and raises no ItemChanged. The local newItem hides the inherited field, so this
        /// method never touches the pending item.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            AuditApplyDeliverGoods oldItem = oldValue as AuditApplyDeliverGoods;
            AuditApplyDeliverGoods newItem = newValue as AuditApplyDeliverGoods;
            if (oldItem != null)
                oldItem.Changed -= new AuditApplyDeliverGoods.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AuditApplyDeliverGoods.ChangedHandler(Item_Changed);
                newItem.Changed += new AuditApplyDeliverGoods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
