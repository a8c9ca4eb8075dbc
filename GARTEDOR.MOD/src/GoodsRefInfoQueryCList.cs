/*
 * Keeps a typed list of GoodsRefInfoQueryC rows and relays their change events. Each insert or set
 * subscribes Item_Changed to the item's Changed event, and each remove or clear unsubscribes it.
 * Each insert, remove or set marks the list modified and raises the matching ListChanged event
 * with the index. EndEdit and CancelEdit on an item are matched against newItem, and a cancelled
 * newItem is taken out of the list. Any other flag marks the list modified and calls OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsRefInfoQueryCList")]
    public class GoodsRefInfoQueryCList : AbstractList<GoodsRefInfoQueryC>
    {

        public GoodsRefInfoQueryCList()
        {
        }

        /// <summary>
        /// Detaches every row so that cleared rows stop calling back into this list. This hook sets
        /// no IsModified and raises no ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsRefInfoQueryC item in this.List)
                if (item != null)
                    item.Changed -= new GoodsRefInfoQueryC.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsRefInfoQueryC item = value as GoodsRefInfoQueryC;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even when the same
                // instance is inserted twice. Removing an unsubscribed handler is a no-op, and
                // handlers for the same method on the same list compare equal.
                item.Changed -= new GoodsRefInfoQueryC.ChangedHandler(Item_Changed);
                item.Changed += new GoodsRefInfoQueryC.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsRefInfoQueryC src, GoodsRefInfoQueryC.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsRefInfoQueryC.EventFlag.BeginEdit:
                    break;
                case GoodsRefInfoQueryC.EventFlag.EndEdit:
                    // Once the row held in newItem commits, it is kept and newItem is cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsRefInfoQueryC.EventFlag.CancelEdit:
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
            GoodsRefInfoQueryC item = value as GoodsRefInfoQueryC;
            if (item != null)
                item.Changed -= new GoodsRefInfoQueryC.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so putting the same instance back at its index
            // raises nothing.
            if (oldValue == newValue)
                return;

            GoodsRefInfoQueryC oldItem = oldValue as GoodsRefInfoQueryC;
            // This local newItem hides and is separate from the newItem consulted in Item_Changed.
            GoodsRefInfoQueryC newItem = newValue as GoodsRefInfoQueryC;
            if (oldItem != null)
                oldItem.Changed -= new GoodsRefInfoQueryC.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsRefInfoQueryC.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsRefInfoQueryC.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
