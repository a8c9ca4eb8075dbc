/*
 * Connects a list of VPubGoodsJewelrySizeValue elements to their change events. Inserting or
 * setting an element subscribes the list once to its Changed event; removing, replacing or
 * clearing unsubscribes it. Inserts, removals and replacements set IsModified and raise a
 * list-changed notice with the index. An element's field change sets IsModified and is passed to
 * OnItemChange, and a cancelled edit of the element held in newItem removes that element from the
 * list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelrySizeValueList")]
    public class VPubGoodsJewelrySizeValueList : AbstractList<VPubGoodsJewelrySizeValue>
    {

        public VPubGoodsJewelrySizeValueList()
        {
        }

        protected override void OnClear()
        {
            // Only the handlers are detached here, skipping null elements.
            foreach (VPubGoodsJewelrySizeValue item in this.List)
                if (item != null)
                    item.Changed -= new VPubGoodsJewelrySizeValue.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VPubGoodsJewelrySizeValue item = value as VPubGoodsJewelrySizeValue;
            if (item != null)
            {
                // Removing first keeps one handler per element from this list, however often it is
                // inserted.
                item.Changed -= new VPubGoodsJewelrySizeValue.ChangedHandler(Item_Changed);
                item.Changed += new VPubGoodsJewelrySizeValue.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VPubGoodsJewelrySizeValue src, VPubGoodsJewelrySizeValue.EventFlag flag)
        {
            switch (flag)
            {
                case VPubGoodsJewelrySizeValue.EventFlag.BeginEdit:
                    break;
                case VPubGoodsJewelrySizeValue.EventFlag.EndEdit:
                    // A finished edit of the element held in newItem clears newItem and keeps the
                    // element.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VPubGoodsJewelrySizeValue.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit of that element removes it; cancels on other elements
                        // leave the list alone.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field changes mark the list modified and are handed to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VPubGoodsJewelrySizeValue item = value as VPubGoodsJewelrySizeValue;
            if (item != null)
                item.Changed -= new VPubGoodsJewelrySizeValue.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance means nothing changed, so no handler work and no notice.
            if (oldValue == newValue)
                return;

            VPubGoodsJewelrySizeValue oldItem = oldValue as VPubGoodsJewelrySizeValue;
            // Shadows the field newItem; here it is only the value being set.
            VPubGoodsJewelrySizeValue newItem = newValue as VPubGoodsJewelrySizeValue;
            if (oldItem != null)
                oldItem.Changed -= new VPubGoodsJewelrySizeValue.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VPubGoodsJewelrySizeValue.ChangedHandler(Item_Changed);
                newItem.Changed += new VPubGoodsJewelrySizeValue.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
