/*
 * Keeps a list of JewelryGoldPrice items and listens to each item's Changed event for as long as
 * the item is in the list. List edits become ListChanged notifications. The insert, remove and
 * replace hooks attach or detach that listener and set IsModified. Item edit events decide what
 * happens to the pending newItem: EndEdit keeps it and CancelEdit takes it back out of the list.
 * Field changes mark the list modified and are passed on to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.JewelryGoldPriceList")]
    public class JewelryGoldPriceList : AbstractList<JewelryGoldPrice>
    {

        public JewelryGoldPriceList()
        {
        }

        protected override void OnClear()
        {
            // This only detaches the handlers, so cleared items stop reporting to this list. Null
            // entries are skipped.
            foreach (JewelryGoldPrice item in this.List)
                if (item != null)
                    item.Changed -= new JewelryGoldPrice.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            JewelryGoldPrice item = value as JewelryGoldPrice;
            if (item != null)
            {
                // Detaching first means an item that is already subscribed, such as one inserted
                // twice, still ends up with a single handler, so each of its changes is reported
                // once.
                item.Changed -= new JewelryGoldPrice.ChangedHandler(Item_Changed);
                item.Changed += new JewelryGoldPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(JewelryGoldPrice src, JewelryGoldPrice.EventFlag flag)
        {
            switch (flag)
            {
                case JewelryGoldPrice.EventFlag.BeginEdit:
                    break;
                case JewelryGoldPrice.EventFlag.EndEdit:
                    // An item whose edit ends while it is the pending newItem is committed by
                    // clearing newItem. Other items pass through unchanged.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case JewelryGoldPrice.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending item is removed through List, so the removal hook
                        // below detaches it and reports ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag is a field change, so the list is marked modified and the
                    // item is handed to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            JewelryGoldPrice item = value as JewelryGoldPrice;
            if (item != null)
                item.Changed -= new JewelryGoldPrice.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same instance back at an index does nothing: no handler is rewired,
            // IsModified is left alone and no ItemChanged is raised.
            if (oldValue == newValue)
                return;

            JewelryGoldPrice oldItem = oldValue as JewelryGoldPrice;
            JewelryGoldPrice newItem = newValue as JewelryGoldPrice;
            if (oldItem != null)
                oldItem.Changed -= new JewelryGoldPrice.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new JewelryGoldPrice.ChangedHandler(Item_Changed);
                newItem.Changed += new JewelryGoldPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
