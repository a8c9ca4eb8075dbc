/*
 * Keeps a list of VipClearOldIntegralQuery items subscribed to their Changed events, so each
 * item's edit lifecycle and changes reach the list. Inserting or replacing an item attaches the
 * handler and removing it detaches it; each of these hooks sets IsModified and raises the matching
 * ListChangedType with the index. OnClear detaches all handlers before the list empties.
 * Item_Changed settles the item held in newItem when its edit ends: it keeps the item on EndEdit
 * and removes it on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipClearOldIntegralQueryList")]
    public class VipClearOldIntegralQueryList : AbstractList<VipClearOldIntegralQuery>
    {

        public VipClearOldIntegralQueryList()
        {
        }

        protected override void OnClear()
        {
            foreach (VipClearOldIntegralQuery item in this.List)
                if (item != null)
                    item.Changed -= new VipClearOldIntegralQuery.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Detaching before attaching keeps one subscription per item even if the object was
        /// already hooked, so a single change never reaches Item_Changed twice.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            VipClearOldIntegralQuery item = value as VipClearOldIntegralQuery;
            if (item != null)
            {
                item.Changed -= new VipClearOldIntegralQuery.ChangedHandler(Item_Changed);
                item.Changed += new VipClearOldIntegralQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipClearOldIntegralQuery src, VipClearOldIntegralQuery.EventFlag flag)
        {
            switch (flag)
            {
                case VipClearOldIntegralQuery.EventFlag.BeginEdit:
                    break;
                // EndEdit on the item held in newItem commits it, so it is released from its
                // pending state.
                case VipClearOldIntegralQuery.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling that pending item removes it; List.Remove triggers OnRemoveComplete,
                // which unhooks it and raises ItemDeleted.
                case VipClearOldIntegralQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // VipClearOldIntegralQuery declares only the three edit flags, so this branch
                // serves any other value passed to Changed.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipClearOldIntegralQuery item = value as VipClearOldIntegralQuery;
            if (item != null)
                item.Changed -= new VipClearOldIntegralQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The reference check means assigning the same object to its own slot raises no
            // ItemChanged and does not mark the list modified.
            if (oldValue == newValue)
                return;

            VipClearOldIntegralQuery oldItem = oldValue as VipClearOldIntegralQuery;
            // This local shadows the newItem field read in Item_Changed.
            VipClearOldIntegralQuery newItem = newValue as VipClearOldIntegralQuery;
            if (oldItem != null)
                oldItem.Changed -= new VipClearOldIntegralQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipClearOldIntegralQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new VipClearOldIntegralQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
