/*
 * Keeps a typed list of VipUpgradeRule1 rows subscribed to their Changed events, one handler per
 * row. The handler is added on insert and set and removed on remove, replace and clear. Through
 * Item_Changed, field changes mark the list modified and reach OnItemChange, and EndEdit or
 * CancelEdit on the row in newItem clear that reference. A cancel also takes that row out of the
 * list. Insert, remove and set raise OnListChanged with ItemAdded, ItemDeleted or ItemChanged.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipUpgradeRule1List")]
    public class VipUpgradeRule1List : AbstractList<VipUpgradeRule1>
    {

        public VipUpgradeRule1List()
        {
        }

        /// <summary>
        /// Takes the handler off each row; nothing else, such as IsModified or OnListChanged,
        /// happens here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (VipUpgradeRule1 item in this.List)
                if (item != null)
                    item.Changed -= new VipUpgradeRule1.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipUpgradeRule1 item = value as VipUpgradeRule1;
            if (item != null)
            {
                // A no-op removal for a new row, but it prevents a double subscription when a row
                // already in the list is inserted again.
                item.Changed -= new VipUpgradeRule1.ChangedHandler(Item_Changed);
                item.Changed += new VipUpgradeRule1.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipUpgradeRule1 src, VipUpgradeRule1.EventFlag flag)
        {
            switch (flag)
            {
                case VipUpgradeRule1.EventFlag.BeginEdit:
                    break;
                case VipUpgradeRule1.EventFlag.EndEdit:
                    // Matches the row instance itself, so an equal but separate row leaves newItem
                    // set.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VipUpgradeRule1.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Only the row held in newItem is removed on cancel; cancelling other rows
                        // leaves the list untouched.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // FldCompanyId, FldRuleId and FldVersion arrive here after a setter changed a
                    // value.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipUpgradeRule1 item = value as VipUpgradeRule1;
            if (item != null)
                item.Changed -= new VipUpgradeRule1.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance in and out means nothing changed, so no handler churn and no
            // ItemChanged.
            if (oldValue == newValue)
                return;

            VipUpgradeRule1 oldItem = oldValue as VipUpgradeRule1;
            // This local shares its name with the list member newItem and hides it inside this
            // method.
            VipUpgradeRule1 newItem = newValue as VipUpgradeRule1;
            if (oldItem != null)
                oldItem.Changed -= new VipUpgradeRule1.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipUpgradeRule1.ChangedHandler(Item_Changed);
                newItem.Changed += new VipUpgradeRule1.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
