/*
 * Holds StockQZB records and relays their changes. Inserting or replacing an item subscribes the
 * list to that item's Changed event, and removing or clearing unsubscribes it. Each structural
 * change marks the list modified and raises ListChanged with the item's index. Field changes on an
 * item go to OnItemChange, while edit flags decide whether the pending newItem is kept or dropped.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockQZBList")]
    public class StockQZBList : AbstractList<StockQZB>
    {

        public StockQZBList()
        {
        }

        public StockQZBList(System.Collections.Generic.IEnumerable<StockQZB> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to StockQZB, so an element of another type throws
        /// InvalidCastException, while nulls pass the cast and are added as null.
        /// </summary>
        public StockQZBList(System.Collections.IList list)
        {
            foreach (StockQZB item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Detaches the handler from each non-null item, so records that were cleared no longer
        /// report into this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StockQZB item in this.List)
                if (item != null)
                    item.Changed -= new StockQZB.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StockQZB item = value as StockQZB;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even if the item was
                // already attached, because delegate removal matches on target and method.
                item.Changed -= new StockQZB.ChangedHandler(Item_Changed);
                item.Changed += new StockQZB.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StockQZB src, StockQZB.EventFlag flag)
        {
            switch (flag)
            {
                case StockQZB.EventFlag.BeginEdit:
                    break;
                case StockQZB.EventFlag.EndEdit:
                    // EndEdit on the pending new item commits it by forgetting it; EndEdit on any
                    // other item changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StockQZB.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new item removes that item again, so a
                    // row that was added and then cancelled disappears.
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

        protected override void OnRemoveComplete(int index, object value)
        {
            StockQZB item = value as StockQZB;
            if (item != null)
                item.Changed -= new StockQZB.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same reference at an index changes nothing and raises no event.
            if (oldValue == newValue)
                return;

            StockQZB oldItem = oldValue as StockQZB;
            // This local shadows the newItem member used by Item_Changed and only names the
            // incoming value.
            StockQZB newItem = newValue as StockQZB;
            if (oldItem != null)
                oldItem.Changed -= new StockQZB.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StockQZB.ChangedHandler(Item_Changed);
                newItem.Changed += new StockQZB.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
