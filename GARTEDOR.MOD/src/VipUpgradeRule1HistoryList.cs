/*
 * Keeps a typed list of VipUpgradeRule1History rows and follows each row's Changed event. Insert
 * and set attach Item_Changed once per row, while remove, replace and clear detach it. Row flags
 * come back through Item_Changed: Fld flags from a setter mark the list modified and reach
 * OnItemChange, and EndEdit or CancelEdit on the row held in newItem end that tracking. Structural
 * changes mark IsModified and raise OnListChanged with the index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipUpgradeRule1HistoryList")]
    public class VipUpgradeRule1HistoryList : AbstractList<VipUpgradeRule1History>
    {

        public VipUpgradeRule1HistoryList()
        {
        }

        /// <summary>
        /// Detaches handlers only; no IsModified change and no ListChanged notification happen
        /// here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (VipUpgradeRule1History item in this.List)
                if (item != null)
                    item.Changed -= new VipUpgradeRule1History.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VipUpgradeRule1History item = value as VipUpgradeRule1History;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps one handler per row even if the same row
                // is inserted twice.
                item.Changed -= new VipUpgradeRule1History.ChangedHandler(Item_Changed);
                item.Changed += new VipUpgradeRule1History.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipUpgradeRule1History src, VipUpgradeRule1History.EventFlag flag)
        {
            switch (flag)
            {
                // A row raises BeginEdit only when it first takes its snapshot; the list ignores
                // it.
                case VipUpgradeRule1History.EventFlag.BeginEdit:
                    break;
                case VipUpgradeRule1History.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VipUpgradeRule1History.EventFlag.CancelEdit:
                    // ReferenceEquals ties this to the exact row instance in newItem, not to an
                    // equal-valued row.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the row held in newItem removes it from the list
                        // again.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached by the Fld flags, which the row raises only when a setter actually
                    // changed a value after trimming.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipUpgradeRule1History item = value as VipUpgradeRule1History;
            if (item != null)
                item.Changed -= new VipUpgradeRule1History.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: assigning the same row to its own slot is skipped entirely.
            if (oldValue == newValue)
                return;

            VipUpgradeRule1History oldItem = oldValue as VipUpgradeRule1History;
            // The local newItem shadows the list member of the same name; the member is not
            // touched here.
            VipUpgradeRule1History newItem = newValue as VipUpgradeRule1History;
            if (oldItem != null)
                oldItem.Changed -= new VipUpgradeRule1History.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipUpgradeRule1History.ChangedHandler(Item_Changed);
                newItem.Changed += new VipUpgradeRule1History.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
