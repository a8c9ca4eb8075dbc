/*
 * Keeps a bindable list of CustomShortcuts items and holds one Changed subscription on each item
 * while it is in the list. The insert, set and remove hooks attach or detach that handler, set
 * IsModified and raise ListChanged with ItemAdded, ItemChanged or ItemDeleted at the affected
 * index. Item_Changed passes field changes on to OnItemChange and discards the pending newItem
 * when its edit ends or is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomShortcutsList")]
    public class CustomShortcutsList : AbstractList<CustomShortcuts>
    {

        public CustomShortcutsList()
        {
        }

        /// <summary>
        /// Detaches every non-null item so that cleared items stop calling into this list. No
        /// ListChanged is raised and IsModified is not set here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CustomShortcuts item in this.List)
                if (item != null)
                    item.Changed -= new CustomShortcuts.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CustomShortcuts item = value as CustomShortcuts;
            if (item != null)
            {
                // Unsubscribing first prevents a second subscription if the item was already
                // attached.
                item.Changed -= new CustomShortcuts.ChangedHandler(Item_Changed);
                item.Changed += new CustomShortcuts.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(CustomShortcuts src, CustomShortcuts.EventFlag flag)
        {
            switch (flag)
            {
                case CustomShortcuts.EventFlag.BeginEdit:
                    break;
                // Ending the edit of newItem only forgets it, so the item stays in the list.
                case CustomShortcuts.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case CustomShortcuts.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A new item whose edit is cancelled is taken back out through List.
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
            CustomShortcuts item = value as CustomShortcuts;
            if (item != null)
                item.Changed -= new CustomShortcuts.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference being set again raises no event and leaves IsModified alone.
            if (oldValue == newValue)
                return;

            CustomShortcuts oldItem = oldValue as CustomShortcuts;
            // This local shadows the newItem field, so replacing an item never touches the pending
            // new item.
            CustomShortcuts newItem = newValue as CustomShortcuts;
            if (oldItem != null)
                oldItem.Changed -= new CustomShortcuts.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new CustomShortcuts.ChangedHandler(Item_Changed);
                newItem.Changed += new CustomShortcuts.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
