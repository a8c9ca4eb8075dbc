/*
 * Keeps a list of StockBizPurchDetail rows subscribed to their Changed events and translates list
 * operations into ListChanged notifications. Inserts and slot assignments hook Item_Changed once
 * per item; removals, replacements and Clear unhook it. A cancelled edit on the pending newItem
 * removes that row again, and a committed edit simply clears newItem. Any insert, remove or set
 * marks the list as modified.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockBizPurchDetailList")]
    public class StockBizPurchDetailList : AbstractList<StockBizPurchDetail>
    {

        public StockBizPurchDetailList()
        {
        }

        protected override void OnClear()
        {
            // Runs over the items still in List, so it must happen before they are gone. No
            // ListChanged event or IsModified change comes from here.
            foreach (StockBizPurchDetail item in this.List)
                if (item != null)
                    item.Changed -= new StockBizPurchDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StockBizPurchDetail item = value as StockBizPurchDetail;
            if (item != null)
            {
                // Removing first makes a repeated insert of the same instance end with one
                // handler, not two, since detaching an absent equal delegate is a no-op.
                item.Changed -= new StockBizPurchDetail.ChangedHandler(Item_Changed);
                item.Changed += new StockBizPurchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StockBizPurchDetail src, StockBizPurchDetail.EventFlag flag)
        {
            switch (flag)
            {
                case StockBizPurchDetail.EventFlag.BeginEdit:
                    break;
                case StockBizPurchDetail.EventFlag.EndEdit:
                    // Committing the pending new row only releases newItem; the row stays where it
                    // is.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StockBizPurchDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending row is dropped from the list after newItem has been
                        // cleared. Cancels on rows already committed change nothing here.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Non-edit flags come from field changes and are forwarded to OnItemChange
                    // after marking the list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StockBizPurchDetail item = value as StockBizPurchDetail;
            if (item != null)
                item.Changed -= new StockBizPurchDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference in and out: no unhooking, no event and no modification flag.
            if (oldValue == newValue)
                return;

            StockBizPurchDetail oldItem = oldValue as StockBizPurchDetail;
            // Shadows the newItem field, which is left as it was.
            StockBizPurchDetail newItem = newValue as StockBizPurchDetail;
            if (oldItem != null)
                oldItem.Changed -= new StockBizPurchDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StockBizPurchDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new StockBizPurchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
