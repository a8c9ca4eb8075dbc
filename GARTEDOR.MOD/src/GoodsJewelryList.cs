/*
 * Keeps a collection of GoodsJewelry connected to its elements: every element inside has
 * Item_Changed attached to its Changed event. The handler is detached again when the element
 * leaves through removal, replacement or clear. Structural changes set IsModified and raise
 * ListChanged with ItemAdded, ItemDeleted or ItemChanged at the affected index. Field changes
 * inside an element set IsModified and are passed to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsJewelryList")]
    public class GoodsJewelryList : AbstractList<GoodsJewelry>
    {

        public GoodsJewelryList()
        {
        }

        protected override void OnClear()
        {
            foreach (GoodsJewelry item in this.List)
                if (item != null)
                    item.Changed -= new GoodsJewelry.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsJewelry item = value as GoodsJewelry;
            if (item != null)
            {
                // Detaching first keeps at most one handler per object. Because removal also
                // detaches, an object stored at two indexes loses its handler when either
                // occurrence is removed.
                item.Changed -= new GoodsJewelry.ChangedHandler(Item_Changed);
                item.Changed += new GoodsJewelry.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsJewelry src, GoodsJewelry.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit needs no action here; newItem is resolved only when the edit ends or
                // is cancelled.
                case GoodsJewelry.EventFlag.BeginEdit:
                    break;
                case GoodsJewelry.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsJewelry.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag outside the edit cycle is a field change inside the element, so the
                    // list as a whole counts as modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsJewelry item = value as GoodsJewelry;
            if (item != null)
                item.Changed -= new GoodsJewelry.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the object already in the slot raises no ItemChanged and keeps the
            // existing subscription.
            if (oldValue == newValue)
                return;

            GoodsJewelry oldItem = oldValue as GoodsJewelry;
            GoodsJewelry newItem = newValue as GoodsJewelry;
            if (oldItem != null)
                oldItem.Changed -= new GoodsJewelry.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsJewelry.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsJewelry.ChangedHandler(Item_Changed);
            }
            // The list is marked modified and ItemChanged is raised even when the old or new value
            // is null.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
