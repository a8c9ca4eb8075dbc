/*
 * Keeps RpStockReplenishment rows and relays their edit events to the list. Every path that puts a
 * row into a slot first detaches and then reattaches Item_Changed, so a row never holds two
 * subscriptions. Every path that takes a row out detaches it. Inserts, replacements and removals
 * set IsModified and raise ItemAdded, ItemChanged or ItemDeleted at the affected index. Because
 * the row type defines only edit flags, Item_Changed in practice only settles or removes the
 * pending row in newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpStockReplenishmentList")]
    public class RpStockReplenishmentList : AbstractList<RpStockReplenishment>
    {

        public RpStockReplenishmentList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each non-null row before the contents go away. No ListChanged notice or
            // IsModified change comes from this hook.
            foreach (RpStockReplenishment item in this.List)
                if (item != null)
                    item.Changed -= new RpStockReplenishment.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpStockReplenishment item = value as RpStockReplenishment;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps exactly one Item_Changed per row, even if
                // the same instance is inserted again.
                item.Changed -= new RpStockReplenishment.ChangedHandler(Item_Changed);
                item.Changed += new RpStockReplenishment.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RpStockReplenishment src, RpStockReplenishment.EventFlag flag)
        {
            switch (flag)
            {
                case RpStockReplenishment.EventFlag.BeginEdit:
                    break;
                case RpStockReplenishment.EventFlag.EndEdit:
                    // Finishing the edit of the pending row just forgets it; the row keeps its
                    // place.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpStockReplenishment.EventFlag.CancelEdit:
                    // A cancelled pending row is removed from the list, undoing the insert that
                    // went with it. Other rows are left in place on cancel.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Never reached with the current row flags. Any future field flag would mark
                    // the list modified and be passed to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RpStockReplenishment item = value as RpStockReplenishment;
            if (item != null)
                item.Changed -= new RpStockReplenishment.ChangedHandler(Item_Changed);
            // Removing a row always marks the list modified, whether or not the value was a row of
            // this type.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same instance to its slot is a no-op, because == on object compares
            // references.
            if (oldValue == newValue)
                return;

            RpStockReplenishment oldItem = oldValue as RpStockReplenishment;
            RpStockReplenishment newItem = newValue as RpStockReplenishment;
            if (oldItem != null)
                oldItem.Changed -= new RpStockReplenishment.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpStockReplenishment.ChangedHandler(Item_Changed);
                newItem.Changed += new RpStockReplenishment.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
