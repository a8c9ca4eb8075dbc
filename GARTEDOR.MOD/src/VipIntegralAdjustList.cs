/*
 * Keeps a list of VipIntegralAdjust items subscribed to their Changed events, so field edits and
 * the edit lifecycle of each adjustment reach the list. Insert, set and remove hook or unhook the
 * handler, set IsModified and raise ItemAdded, ItemChanged or ItemDeleted with the index. OnClear
 * unhooks all items first. Item_Changed treats every Fld flag as an item change and settles the
 * item held in newItem on EndEdit or CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipIntegralAdjustList")]
    public class VipIntegralAdjustList : AbstractList<VipIntegralAdjust>
    {

        public VipIntegralAdjustList()
        {
        }

        protected override void OnClear()
        {
            foreach (VipIntegralAdjust item in this.List)
                if (item != null)
                    item.Changed -= new VipIntegralAdjust.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Detaching first keeps one subscription per adjustment, so a single setter change
        /// produces a single Item_Changed call.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            VipIntegralAdjust item = value as VipIntegralAdjust;
            if (item != null)
            {
                item.Changed -= new VipIntegralAdjust.ChangedHandler(Item_Changed);
                item.Changed += new VipIntegralAdjust.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipIntegralAdjust src, VipIntegralAdjust.EventFlag flag)
        {
            switch (flag)
            {
                case VipIntegralAdjust.EventFlag.BeginEdit:
                    break;
                case VipIntegralAdjust.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // The pending item is removed on cancel; OnRemoveComplete then unhooks it and
                // raises ItemDeleted.
                case VipIntegralAdjust.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Reached by the field flags, for example FldAmount from the Amount setter, after
                // the item has already raised its own PropertyChanged.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipIntegralAdjust item = value as VipIntegralAdjust;
            if (item != null)
                item.Changed -= new VipIntegralAdjust.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The reference test skips the event when the same adjustment is stored back into its
            // slot.
            if (oldValue == newValue)
                return;

            VipIntegralAdjust oldItem = oldValue as VipIntegralAdjust;
            // This local shadows the newItem field that Item_Changed compares against.
            VipIntegralAdjust newItem = newValue as VipIntegralAdjust;
            if (oldItem != null)
                oldItem.Changed -= new VipIntegralAdjust.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipIntegralAdjust.ChangedHandler(Item_Changed);
                newItem.Changed += new VipIntegralAdjust.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
