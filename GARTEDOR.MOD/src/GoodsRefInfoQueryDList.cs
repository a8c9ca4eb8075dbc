/*
 * Keeps a typed list of GoodsRefInfoQueryD rows and relays their change events. Each insert or set
 * subscribes Item_Changed to the item's Changed event, and each remove or clear unsubscribes it.
 * Each insert, remove or set marks the list modified and raises the matching ListChanged event
 * with the index. EndEdit and CancelEdit on an item are matched against newItem, and a cancelled
 * newItem is taken out of the list. Any other flag marks the list modified and calls OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsRefInfoQueryDList")]
    public class GoodsRefInfoQueryDList : AbstractList<GoodsRefInfoQueryD>
    {

        public GoodsRefInfoQueryDList()
        {
        }

        /// <summary>
        /// Detaches every row so that cleared rows stop calling back into this list. This hook sets
        /// no IsModified and raises no ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsRefInfoQueryD item in this.List)
                if (item != null)
                    item.Changed -= new GoodsRefInfoQueryD.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsRefInfoQueryD item = value as GoodsRefInfoQueryD;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even when the same
                // instance is inserted twice. Removing an unsubscribed handler is a no-op, and
                // handlers for the same method on the same list compare equal.
                item.Changed -= new GoodsRefInfoQueryD.ChangedHandler(Item_Changed);
                item.Changed += new GoodsRefInfoQueryD.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsRefInfoQueryD src, GoodsRefInfoQueryD.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsRefInfoQueryD.EventFlag.BeginEdit:
                    break;
                case GoodsRefInfoQueryD.EventFlag.EndEdit:
                    // Once the row held in newItem commits, it is kept and newItem is cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsRefInfoQueryD.EventFlag.CancelEdit:
                    // A cancelled edit of the row held in newItem removes that row. Cancelling any
                    // other row leaves it where it is.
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
            GoodsRefInfoQueryD item = value as GoodsRefInfoQueryD;
            if (item != null)
                item.Changed -= new GoodsRefInfoQueryD.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so putting the same instance back at its index
            // raises nothing.
            if (oldValue == newValue)
                return;

            GoodsRefInfoQueryD oldItem = oldValue as GoodsRefInfoQueryD;
            // This local newItem hides and is separate from the newItem consulted in Item_Changed.
            GoodsRefInfoQueryD newItem = newValue as GoodsRefInfoQueryD;
            if (oldItem != null)
                oldItem.Changed -= new GoodsRefInfoQueryD.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsRefInfoQueryD.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsRefInfoQueryD.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
