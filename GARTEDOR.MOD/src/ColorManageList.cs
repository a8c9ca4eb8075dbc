/*
 * Keeps a list of ColorManage records in step with their edits. Every item entering the list gets
 * Item_Changed attached to its Changed event, and every item leaving has it detached. Insert,
 * remove and replace mark the list modified and raise the matching ListChanged event. Field
 * changes on items also mark the list modified and are passed on through OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ColorManageList")]
    public class ColorManageList : AbstractList<ColorManage>
    {

        public ColorManageList()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from every current item so cleared items stop reporting into
            // this list.
            foreach (ColorManage item in this.List)
                if (item != null)
                    item.Changed -= new ColorManage.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ColorManage item = value as ColorManage;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even if the item was
                // already attached, so one field change is not handled twice.
                item.Changed -= new ColorManage.ChangedHandler(Item_Changed);
                item.Changed += new ColorManage.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ColorManage src, ColorManage.EventFlag flag)
        {
            switch (flag)
            {
                case ColorManage.EventFlag.BeginEdit:
                    break;
                case ColorManage.EventFlag.EndEdit:
                    // When the item whose edit ends is the one held in newItem, it stays in the
                    // list and newItem is simply cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ColorManage.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of that same item takes it back out of the list, so
                        // an added-then-cancelled row leaves no entry.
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
            ColorManage item = value as ColorManage;
            if (item != null)
                item.Changed -= new ColorManage.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing the same reference back into its slot changes nothing: no resubscription, no
            // modified flag, no event.
            if (oldValue == newValue)
                return;

            ColorManage oldItem = oldValue as ColorManage;
            ColorManage newItem = newValue as ColorManage;
            if (oldItem != null)
                oldItem.Changed -= new ColorManage.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ColorManage.ChangedHandler(Item_Changed);
                newItem.Changed += new ColorManage.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
