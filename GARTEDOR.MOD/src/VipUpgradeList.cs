/*
 * Keeps a typed list of VipUpgrade items wired to each item's Changed event. Every item that comes
 * in through insert or set gets exactly one Item_Changed subscription, and remove, replace and
 * clear take it off again. Edits to an item flow back through Item_Changed: field changes mark the
 * list modified and call OnItemChange, while EndEdit and CancelEdit end the newItem tracking.
 * Insert, remove and set each mark IsModified and raise OnListChanged with the matching
 * ListChangedType and index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipUpgradeList")]
    public class VipUpgradeList : AbstractList<VipUpgrade>
    {

        public VipUpgradeList()
        {
        }

        /// <summary>
        /// Only detaches the handlers; unlike the other hooks it neither sets IsModified nor raises
        /// OnListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (VipUpgrade item in this.List)
                if (item != null)
                    item.Changed -= new VipUpgrade.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipUpgrade item = value as VipUpgrade;
            if (item != null)
            {
                // For a fresh item the removal does nothing. If the same instance is inserted a
                // second time, removing first still leaves a single subscription, so one edit is
                // not reported twice.
                item.Changed -= new VipUpgrade.ChangedHandler(Item_Changed);
                item.Changed += new VipUpgrade.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipUpgrade src, VipUpgrade.EventFlag flag)
        {
            switch (flag)
            {
                case VipUpgrade.EventFlag.BeginEdit:
                    break;
                case VipUpgrade.EventFlag.EndEdit:
                    // ReferenceEquals is used, not Equals, so a different item with equal field
                    // values does not end the tracking.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VipUpgrade.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // An item held in newItem whose edit is cancelled is taken out of the
                        // list. A cancel on any other item changes nothing here.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Every flag other than the three edit flags lands here.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipUpgrade item = value as VipUpgrade;
            if (item != null)
                item.Changed -= new VipUpgrade.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // == on object compares references, so putting the same instance back at its index
            // returns without touching subscriptions or raising ItemChanged.
            if (oldValue == newValue)
                return;

            VipUpgrade oldItem = oldValue as VipUpgrade;
            // This local hides the list's newItem member, so nothing in this method changes that
            // tracking.
            VipUpgrade newItem = newValue as VipUpgrade;
            if (oldItem != null)
                oldItem.Changed -= new VipUpgrade.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipUpgrade.ChangedHandler(Item_Changed);
                newItem.Changed += new VipUpgrade.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
