/*
 * Keeps ColorGroup items subscribed to their Changed events and turns list edits and item edits
 * into IsModified and ListChanged notifications. The insert, set and remove hooks keep
 * subscriptions in step with the contents and report the affected index. Item_Changed commits or
 * drops the item held in newItem when its edit session ends, and forwards field changes to
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ColorGroupList")]
    public class ColorGroupList : AbstractList<ColorGroup>
    {

        public ColorGroupList()
        {
        }

        protected override void OnClear()
        {
            // Only the subscriptions are undone; IsModified and ListChanged are left alone.
            foreach (ColorGroup item in this.List)
                if (item != null)
                    item.Changed -= new ColorGroup.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ColorGroup item = value as ColorGroup;
            if (item != null)
            {
                // Removing then adding the handler means a group is never subscribed twice,
                // however often it is inserted.
                item.Changed -= new ColorGroup.ChangedHandler(Item_Changed);
                item.Changed += new ColorGroup.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // For example, inserting at index 0 raises ItemAdded with index 0.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ColorGroup src, ColorGroup.EventFlag flag)
        {
            switch (flag)
            {
                case ColorGroup.EventFlag.BeginEdit:
                    break;
                case ColorGroup.EventFlag.EndEdit:
                    // A committed pending group stays in the list and stops being tracked as
                    // newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ColorGroup.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending group is taken out, and OnRemoveComplete
                        // unsubscribes it and raises ItemDeleted.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Flags such as FldGroupNo or FldVersion mark the list modified and reach
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ColorGroup item = value as ColorGroup;
            if (item != null)
                item.Changed -= new ColorGroup.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison, so only reassigning the identical instance is skipped.
            if (oldValue == newValue)
                return;

            ColorGroup oldItem = oldValue as ColorGroup;
            // This local is distinct from the newItem reference used in Item_Changed.
            ColorGroup newItem = newValue as ColorGroup;
            if (oldItem != null)
                oldItem.Changed -= new ColorGroup.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ColorGroup.ChangedHandler(Item_Changed);
                // The replaced group loses its subscription above; the incoming one gets exactly
                // one.
                newItem.Changed += new ColorGroup.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
