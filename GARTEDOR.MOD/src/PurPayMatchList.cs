/*
 * Tracks PurPayMatch items. Every item placed in the list gets Item_Changed attached, and loses it
 * again when it is removed, replaced or cleared. Field changes reported by an item mark the list
 * modified and are passed to OnItemChange. Inserts, removals and replacements raise ItemAdded,
 * ItemDeleted or ItemChanged with the affected index. An item held in newItem is dropped from the
 * list if its edit is cancelled, and kept once its edit ends.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurPayMatchList")]
    public class PurPayMatchList : AbstractList<PurPayMatch>
    {

        public PurPayMatchList()
        {
        }

        protected override void OnClear()
        {
            foreach (PurPayMatch item in this.List)
                if (item != null)
                    item.Changed -= new PurPayMatch.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurPayMatch item = value as PurPayMatch;
            if (item != null)
            {
                // Detaching before attaching means an item that is already subscribed still ends
                // up with only one subscription.
                item.Changed -= new PurPayMatch.ChangedHandler(Item_Changed);
                item.Changed += new PurPayMatch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PurPayMatch src, PurPayMatch.EventFlag flag)
        {
            switch (flag)
            {
                // Opening an edit on an item changes no state here.
                case PurPayMatch.EventFlag.BeginEdit:
                    break;
                case PurPayMatch.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurPayMatch.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any flag other than the three edit-session ones counts as a field change.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PurPayMatch item = value as PurPayMatch;
            if (item != null)
                item.Changed -= new PurPayMatch.ChangedHandler(Item_Changed);
            // The list is marked modified even when value is not a PurPayMatch.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance in the same slot changes nothing, so handlers, IsModified and
            // ListChanged are left alone.
            if (oldValue == newValue)
                return;

            PurPayMatch oldItem = oldValue as PurPayMatch;
            PurPayMatch newItem = newValue as PurPayMatch;
            if (oldItem != null)
                oldItem.Changed -= new PurPayMatch.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurPayMatch.ChangedHandler(Item_Changed);
                newItem.Changed += new PurPayMatch.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
