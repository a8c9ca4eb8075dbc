/*
 * Maintains a list of CallBackActivityObject records and subscribes to each record's Changed event
 * for as long as it sits in the list. Inserts and replacements attach Item_Changed, while removals
 * and Clear detach it. Each insert, removal or replacement sets IsModified and raises
 * OnListChanged with the matching ListChangedType. Field changes on a record reach OnItemChange
 * through Item_Changed. Edit events on the record held in newItem either commit it or take it back
 * out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackActivityObjectList")]
    public class CallBackActivityObjectList : AbstractList<CallBackActivityObject>
    {

        public CallBackActivityObjectList()
        {
        }

        /// <summary>
        /// Detaches Item_Changed from each non-null record. No modified flag or list notification
        /// is raised here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CallBackActivityObject item in this.List)
                if (item != null)
                    item.Changed -= new CallBackActivityObject.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CallBackActivityObject item = value as CallBackActivityObject;
            if (item != null)
            {
                // Removing before adding keeps the subscription count at one even when the same
                // record is inserted twice. Delegate removal matches on method and target.
                item.Changed -= new CallBackActivityObject.ChangedHandler(Item_Changed);
                item.Changed += new CallBackActivityObject.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs no action. EndEdit and CancelEdit matter only for the record held in
        /// newItem, and all Fld flags mark the list modified.
        /// </summary>
        void Item_Changed(CallBackActivityObject src, CallBackActivityObject.EventFlag flag)
        {
            switch (flag)
            {
                case CallBackActivityObject.EventFlag.BeginEdit:
                    break;
                case CallBackActivityObject.EventFlag.EndEdit:
                    // A finished edit of the pending record keeps it in the list and ends its
                    // pending state.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CallBackActivityObject.EventFlag.CancelEdit:
                    // A cancelled edit of the pending record removes it from the list. Cancelling
                    // an edit on any other record leaves the list unchanged.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// Unsubscribing here stops a removed record's later changes from marking this list
        /// modified.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            CallBackActivityObject item = value as CallBackActivityObject;
            if (item != null)
                item.Changed -= new CallBackActivityObject.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Replacing a slot with the same instance is detected by reference and treated as no
            // change.
            if (oldValue == newValue)
                return;

            CallBackActivityObject oldItem = oldValue as CallBackActivityObject;
            // This local hides the newItem reference that Item_Changed checks. Replacing a slot
            // does not affect the pending record.
            CallBackActivityObject newItem = newValue as CallBackActivityObject;
            if (oldItem != null)
                oldItem.Changed -= new CallBackActivityObject.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CallBackActivityObject.ChangedHandler(Item_Changed);
                newItem.Changed += new CallBackActivityObject.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
