/*
 * A typed list of StockBizDetail that subscribes to each item's Changed event while the item is in
 * the list and unsubscribes when it is removed, replaced or cleared. Item notifications pass
 * through Item_Changed, which settles the base class's pending newItem on EndEdit or CancelEdit
 * and forwards field changes to OnItemChange.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.CodeAnalysis;

namespace GARTEDOR.MOD
{
    [JavaClassAttribute("GARTEDOR.MOD.StockBizDetailList")]
    public class StockBizDetailList : AbstractList<StockBizDetail>
    {
        public StockBizDetailList()
        {
        }

        public StockBizDetailList(IEnumerable<StockBizDetail> list)
        {
            base.AddRange(list);
        }

        public StockBizDetailList(IList list)
        {
            // Each element is cast, so an element of another type throws InvalidCastException,
            // with the earlier elements already added; null elements pass the cast.
            foreach (object item in list)
            {
                base.Add((StockBizDetail)item);
            }
        }

        protected override void OnClear()
        {
            // Detaches the handler from each remaining item so cleared items stop reporting here;
            // null entries are skipped.
            foreach (StockBizDetail item in base.List)
            {
                if (item != null)
                {
                    item.Changed -= this.Item_Changed;
                }
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StockBizDetail stockBizDetail = value as StockBizDetail;
            if (stockBizDetail != null)
            {
                stockBizDetail.Changed += this.Item_Changed;
            }
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(StockBizDetail src, StockBizDetail.EventFlag flag)
        {
            switch (flag)
            {
                case StockBizDetail.EventFlag.BeginEdit:
                    break;
                case StockBizDetail.EventFlag.EndEdit:
                    // newItem comes from the base class. EndEdit on that same instance, compared
                    // by reference, commits it by forgetting the reference; EndEdit on any other
                    // item changes nothing here.
                    if (object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                    }
                    break;
                case StockBizDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                        // Cancelling the pending new item takes it back out of the list, so an
                        // abandoned add leaves no row behind.
                        base.List.Remove(src);
                    }
                    break;
                default:
                    // Every field flag is forwarded to the base class with the item that changed.
                    base.OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StockBizDetail stockBizDetail = value as StockBizDetail;
            if (stockBizDetail != null)
            {
                stockBizDetail.Changed -= this.Item_Changed;
            }
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison. Assigning an item to its own slot skips the
            // unsubscribe, resubscribe and ItemChanged steps, so the item stays subscribed exactly
            // once.
            if (oldValue != newValue)
            {
                StockBizDetail stockBizDetail = oldValue as StockBizDetail;
                StockBizDetail stockBizDetail2 = newValue as StockBizDetail;
                if (stockBizDetail != null)
                {
                    stockBizDetail.Changed -= this.Item_Changed;
                }
                if (stockBizDetail2 != null)
                {
                    stockBizDetail2.Changed += this.Item_Changed;
                }
                this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
    }
}
