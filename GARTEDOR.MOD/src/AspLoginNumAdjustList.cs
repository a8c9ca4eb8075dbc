/*
 * Keeps a list of AspLoginNumAdjust records subscribed to their Changed events for as long as they
 * are elements. Field changes reported by a record mark the list modified and go to OnItemChange.
 * Structural changes mark it modified and raise ListChanged with ItemAdded, ItemDeleted or
 * ItemChanged at the index. The edit steps a record raises from its IEditableObject methods settle
 * the pending item in newItem, and a cancel on that item removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspLoginNumAdjustList")]
    public class AspLoginNumAdjustList : AbstractList<AspLoginNumAdjust>
    {

        public AspLoginNumAdjustList()
        {
        }

        /// <summary>
        /// Detaches every current element; IsModified and ListChanged are not touched here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspLoginNumAdjust item in this.List)
                if (item != null)
                    item.Changed -= new AspLoginNumAdjust.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspLoginNumAdjust item = value as AspLoginNumAdjust;
            if (item != null)
            {
                // The unsubscribe first means one subscription per item even if the same instance
                // was already attached.
                item.Changed -= new AspLoginNumAdjust.ChangedHandler(Item_Changed);
                item.Changed += new AspLoginNumAdjust.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs nothing here because the record has already taken its own snapshot.
        /// </summary>
        void Item_Changed(AspLoginNumAdjust src, AspLoginNumAdjust.EventFlag flag)
        {
            switch (flag)
            {
                case AspLoginNumAdjust.EventFlag.BeginEdit:
                    break;
                case AspLoginNumAdjust.EventFlag.EndEdit:
                    // EndEdit comes only after an open edit, and if src is the pending item it
                    // simply stops being pending.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspLoginNumAdjust.EventFlag.CancelEdit:
                    // By the time CancelEdit arrives the record has restored its fields silently,
                    // so only the pending item gets extra handling: it is dropped from newItem and
                    // removed from the list.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Each Fld flag lands here: one setter change gives one IsModified and one
                    // OnItemChange call.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspLoginNumAdjust item = value as AspLoginNumAdjust;
            if (item != null)
                item.Changed -= new AspLoginNumAdjust.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance stored again at its own index is a no-op with no ListChanged.
            if (oldValue == newValue)
                return;

            AspLoginNumAdjust oldItem = oldValue as AspLoginNumAdjust;
            // A local named newItem that refers to the incoming element only, not to the
            // pending-item member.
            AspLoginNumAdjust newItem = newValue as AspLoginNumAdjust;
            if (oldItem != null)
                oldItem.Changed -= new AspLoginNumAdjust.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspLoginNumAdjust.ChangedHandler(Item_Changed);
                newItem.Changed += new AspLoginNumAdjust.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
