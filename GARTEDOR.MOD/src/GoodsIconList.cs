/*
 * Keeps a typed list of GoodsIcon items and subscribes to each item's Changed event. Insert and
 * set attach Item_Changed once, remove and clear detach it, and each hook sets IsModified and
 * raises ListChanged for its index. Item_Changed maps field flags to IsModified plus OnItemChange.
 * It also settles the inherited newItem on EndEdit or CancelEdit, and a cancelled new item is
 * taken back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsIconList")]
    public class GoodsIconList : AbstractList<GoodsIcon>
    {

        public GoodsIconList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks every non-null item first, so items dropped by the clear stop calling
            // Item_Changed.
            foreach (GoodsIcon item in this.List)
                if (item != null)
                    item.Changed -= new GoodsIcon.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsIcon item = value as GoodsIcon;
            if (item != null)
            {
                // Removing before adding guarantees a single subscription if the instance was
                // already attached.
                item.Changed -= new GoodsIcon.ChangedHandler(Item_Changed);
                item.Changed += new GoodsIcon.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// EndEdit on the pending newItem confirms it, and CancelEdit on it removes it again.
        /// BeginEdit, and edit flags from any other item, leave the list unchanged.
        /// </summary>
        void Item_Changed(GoodsIcon src, GoodsIcon.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsIcon.EventFlag.BeginEdit:
                    break;
                case GoodsIcon.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsIcon.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // A field flag, e.g. FldIcon from the Icon setter, marks the list modified and
                // forwards the item to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsIcon item = value as GoodsIcon;
            // Once unhooked, the removed icon's edits no longer mark this list modified.
            if (item != null)
                item.Changed -= new GoodsIcon.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing the same instance back is a no-op: no events and no change to IsModified.
            if (oldValue == newValue)
                return;

            GoodsIcon oldItem = oldValue as GoodsIcon;
            GoodsIcon newItem = newValue as GoodsIcon;
            // The outgoing item is unhooked and the incoming one hooked once, so only the item now
            // at index reports.
            if (oldItem != null)
                oldItem.Changed -= new GoodsIcon.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsIcon.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsIcon.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
