/*
 * Keeps a list of VPubGoodsJewelryGoldFineness elements wired to their change events. Elements
 * entering the list by insert or replacement get one subscription to Changed; elements leaving by
 * removal, replacement or clearing lose it. Inserts, removals and replacements set IsModified and
 * raise a list-changed notice with the index. An element's field change sets IsModified and
 * reaches OnItemChange, while ending or cancelling the edit of the element held in newItem clears
 * newItem, and a cancel also removes the element.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelryGoldFinenessList")]
    public class VPubGoodsJewelryGoldFinenessList : AbstractList<VPubGoodsJewelryGoldFineness>
    {

        public VPubGoodsJewelryGoldFinenessList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes only; the list's modified flag and notices are untouched.
            foreach (VPubGoodsJewelryGoldFineness item in this.List)
                if (item != null)
                    item.Changed -= new VPubGoodsJewelryGoldFineness.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VPubGoodsJewelryGoldFineness item = value as VPubGoodsJewelryGoldFineness;
            if (item != null)
            {
                // The prior removal guarantees a single handler even if the element was subscribed
                // before.
                item.Changed -= new VPubGoodsJewelryGoldFineness.ChangedHandler(Item_Changed);
                item.Changed += new VPubGoodsJewelryGoldFineness.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VPubGoodsJewelryGoldFineness src, VPubGoodsJewelryGoldFineness.EventFlag flag)
        {
            switch (flag)
            {
                // Beginning an edit changes nothing in the list.
                case VPubGoodsJewelryGoldFineness.EventFlag.BeginEdit:
                    break;
                case VPubGoodsJewelryGoldFineness.EventFlag.EndEdit:
                    // The element held in newItem has committed its edit, so it is kept and
                    // newItem cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VPubGoodsJewelryGoldFineness.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // That element's edit was cancelled, so it is taken back out of the list.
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
            VPubGoodsJewelryGoldFineness item = value as VPubGoodsJewelryGoldFineness;
            if (item != null)
                item.Changed -= new VPubGoodsJewelryGoldFineness.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference check: reassigning the same instance is a no-op, with no notice and
            // IsModified untouched.
            if (oldValue == newValue)
                return;

            VPubGoodsJewelryGoldFineness oldItem = oldValue as VPubGoodsJewelryGoldFineness;
            // Local variable distinct from the field newItem used in Item_Changed.
            VPubGoodsJewelryGoldFineness newItem = newValue as VPubGoodsJewelryGoldFineness;
            if (oldItem != null)
                oldItem.Changed -= new VPubGoodsJewelryGoldFineness.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VPubGoodsJewelryGoldFineness.ChangedHandler(Item_Changed);
                newItem.Changed += new VPubGoodsJewelryGoldFineness.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
