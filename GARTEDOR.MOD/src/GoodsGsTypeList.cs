/*
 * Keeps a typed list of GoodsGsType items and listens to each item's Changed event. Insert and set
 * attach Item_Changed once per item, and remove and clear detach it. Each of these list hooks sets
 * IsModified and raises ListChanged with the right type and index. Item changes feed back into the
 * list through IsModified and OnItemChange, and the edit flags decide whether the inherited
 * newItem stays or is taken back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsGsTypeList")]
    public class GoodsGsTypeList : AbstractList<GoodsGsType>
    {

        public GoodsGsTypeList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribing every non-null item before clearing stops cleared items from reaching
            // Item_Changed later.
            foreach (GoodsGsType item in this.List)
                if (item != null)
                    item.Changed -= new GoodsGsType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsGsType item = value as GoodsGsType;
            if (item != null)
            {
                // The remove-then-add pair keeps one subscription even when the same instance is
                // inserted again.
                item.Changed -= new GoodsGsType.ChangedHandler(Item_Changed);
                item.Changed += new GoodsGsType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Flags from any held item land here. EndEdit on the pending newItem confirms it,
        /// CancelEdit on it removes it from List, and edit flags from other items are ignored.
        /// </summary>
        void Item_Changed(GoodsGsType src, GoodsGsType.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsGsType.EventFlag.BeginEdit:
                    break;
                case GoodsGsType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsGsType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags such as FldGsTypeName mark the list modified and pass the item to
                // OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsGsType item = value as GoodsGsType;
            // After detaching, the removed item's later edits no longer affect this list.
            if (item != null)
                item.Changed -= new GoodsGsType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance written back: no subscription change, no IsModified, no ListChanged.
            if (oldValue == newValue)
                return;

            GoodsGsType oldItem = oldValue as GoodsGsType;
            GoodsGsType newItem = newValue as GoodsGsType;
            // The outgoing item loses its handler and the incoming one gets exactly one, so only
            // the current occupant of index reports.
            if (oldItem != null)
                oldItem.Changed -= new GoodsGsType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsGsType.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsGsType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
