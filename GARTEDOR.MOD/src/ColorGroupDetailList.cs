/*
 * Keeps ColorGroupDetail items subscribed to their Changed events and turns list edits and item
 * edits into IsModified and ListChanged notifications. Insertion and replacement attach
 * Item_Changed; removal and clearing detach it. Item_Changed settles the edit session of the item
 * held in newItem, committing it on EndEdit or removing it on CancelEdit, and forwards field flags
 * to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ColorGroupDetailList")]
    public class ColorGroupDetailList : AbstractList<ColorGroupDetail>
    {

        public ColorGroupDetailList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every current item so cleared details stop reaching this list; no
            // modification flag or list event is raised here.
            foreach (ColorGroupDetail item in this.List)
                if (item != null)
                    item.Changed -= new ColorGroupDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ColorGroupDetail item = value as ColorGroupDetail;
            if (item != null)
            {
                // Unsubscribing first makes the add idempotent: an item already wired to this list
                // still ends up with one subscription.
                item.Changed -= new ColorGroupDetail.ChangedHandler(Item_Changed);
                item.Changed += new ColorGroupDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // The event reports the index the detail was inserted at.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ColorGroupDetail src, ColorGroupDetail.EventFlag flag)
        {
            switch (flag)
            {
                case ColorGroupDetail.EventFlag.BeginEdit:
                    break;
                case ColorGroupDetail.EventFlag.EndEdit:
                    // Ending the edit of the pending newItem keeps it in the list and clears the
                    // reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ColorGroupDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending item is removed again. That removal goes through
                        // OnRemoveComplete, which unsubscribes it and raises ItemDeleted at its
                        // index.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldColorId mark the list modified and reach
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ColorGroupDetail item = value as ColorGroupDetail;
            if (item != null)
                item.Changed -= new ColorGroupDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same instance back is a no-op, because this compares references.
            if (oldValue == newValue)
                return;

            ColorGroupDetail oldItem = oldValue as ColorGroupDetail;
            // This local hides the newItem reference used in Item_Changed; that reference is not
            // changed by replacing a slot.
            ColorGroupDetail newItem = newValue as ColorGroupDetail;
            if (oldItem != null)
                oldItem.Changed -= new ColorGroupDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ColorGroupDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new ColorGroupDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
