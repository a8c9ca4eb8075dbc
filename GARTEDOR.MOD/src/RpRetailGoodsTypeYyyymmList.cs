/*
 * Typed list of RpRetailGoodsTypeYyyymm items that relays their change events. Each item placed by
 * insert or set gets Item_Changed attached to its Changed event, and clear, removal or replacement
 * detach it, so only items the list currently holds feed it. Inserts, removals and replacements
 * set IsModified and raise ListChanged with ItemAdded, ItemDeleted or ItemChanged at the index,
 * and field changes on an item go through Item_Changed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailGoodsTypeYyyymmList")]
    public class RpRetailGoodsTypeYyyymmList : AbstractList<RpRetailGoodsTypeYyyymm>
    {

        public RpRetailGoodsTypeYyyymmList()
        {
        }

        protected override void OnClear()
        {
            // Non-null items are detached before the clear so they stop calling Item_Changed; this
            // hook neither marks the list modified nor raises ListChanged.
            foreach (RpRetailGoodsTypeYyyymm item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailGoodsTypeYyyymm.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailGoodsTypeYyyymm item = value as RpRetailGoodsTypeYyyymm;
            if (item != null)
            {
                // Detaching before attaching leaves one subscription per item; an item at two
                // indexes shares it, so removing it at either index ends forwarding for both.
                item.Changed -= new RpRetailGoodsTypeYyyymm.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailGoodsTypeYyyymm.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpRetailGoodsTypeYyyymm src, RpRetailGoodsTypeYyyymm.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailGoodsTypeYyyymm.EventFlag.BeginEdit:
                    break;
                case RpRetailGoodsTypeYyyymm.EventFlag.EndEdit:
                    // EndEdit from the item tracked as newItem just ends the tracking.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailGoodsTypeYyyymm.EventFlag.CancelEdit:
                    // CancelEdit from the tracked item also removes it from the list; a cancel
                    // from any other item leaves the list unchanged.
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
            RpRetailGoodsTypeYyyymm item = value as RpRetailGoodsTypeYyyymm;
            if (item != null)
                item.Changed -= new RpRetailGoodsTypeYyyymm.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference, or both null, means nothing changed at this index, so no handlers
            // move and no event is raised.
            if (oldValue == newValue)
                return;

            RpRetailGoodsTypeYyyymm oldItem = oldValue as RpRetailGoodsTypeYyyymm;
            // This local hides the newItem member used by Item_Changed, but only inside this
            // method.
            RpRetailGoodsTypeYyyymm newItem = newValue as RpRetailGoodsTypeYyyymm;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailGoodsTypeYyyymm.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailGoodsTypeYyyymm.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailGoodsTypeYyyymm.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
