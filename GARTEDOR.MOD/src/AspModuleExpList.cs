/*
 * Maintains a list of AspModuleExp records and listens to each one's Changed event while it is an
 * element. A field change on any record sets IsModified and calls OnItemChange with that record.
 * Inserts, removals and replacements set IsModified and raise ListChanged for the index. When the
 * pending item in newItem has its edit cancelled it is removed from the list; when the edit is
 * committed it just stops being pending.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspModuleExpList")]
    public class AspModuleExpList : AbstractList<AspModuleExp>
    {

        public AspModuleExpList()
        {
        }

        /// <summary>
        /// Handlers are removed from all elements, with no IsModified change or ListChanged event
        /// from this method.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspModuleExp item in this.List)
                if (item != null)
                    item.Changed -= new AspModuleExp.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspModuleExp item = value as AspModuleExp;
            if (item != null)
            {
                // Detach then attach keeps one subscription per record regardless of earlier
                // state.
                item.Changed -= new AspModuleExp.ChangedHandler(Item_Changed);
                item.Changed += new AspModuleExp.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored; EndEdit and CancelEdit matter only for the pending item; anything
        /// else is a field change.
        /// </summary>
        void Item_Changed(AspModuleExp src, AspModuleExp.EventFlag flag)
        {
            switch (flag)
            {
                case AspModuleExp.EventFlag.BeginEdit:
                    break;
                case AspModuleExp.EventFlag.EndEdit:
                    // A committed pending record stays in the list and is no longer treated as
                    // pending.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspModuleExp.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // The pending reference is dropped first, then the record is taken out of
                        // the list.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached by FldExplain, FldModuleName, FldPkId and FldVersion.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspModuleExp item = value as AspModuleExp;
            // Detaching here means the removed record's later changes no longer reach this list.
            if (item != null)
                item.Changed -= new AspModuleExp.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference equality: replacing an element with itself raises no ItemChanged.
            if (oldValue == newValue)
                return;

            AspModuleExp oldItem = oldValue as AspModuleExp;
            // Local for the incoming element, separate from the newItem member used in
            // Item_Changed.
            AspModuleExp newItem = newValue as AspModuleExp;
            if (oldItem != null)
                oldItem.Changed -= new AspModuleExp.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspModuleExp.ChangedHandler(Item_Changed);
                newItem.Changed += new AspModuleExp.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
