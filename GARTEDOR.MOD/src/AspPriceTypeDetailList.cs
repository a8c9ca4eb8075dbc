/*
 * Keeps an ordered collection of AspPriceTypeDetail rows and relays their changes. Each insert or
 * replace subscribes Item_Changed to the item's Changed event exactly once, and each remove or
 * clear unsubscribes it. Every structural change sets IsModified and raises a ListChanged event
 * with the affected index. Item_Changed maps item events onto the list: a field change marks the
 * list modified and calls OnItemChange. An edit ended or cancelled on the row held in newItem
 * either keeps that row or removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPriceTypeDetailList")]
    public class AspPriceTypeDetailList : AbstractList<AspPriceTypeDetail>
    {

        public AspPriceTypeDetailList()
        {
        }

        /// <summary>
        /// Only detaches the handler from every non-null item. It does not set IsModified or raise
        /// a list event itself.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspPriceTypeDetail item in this.List)
                if (item != null)
                    item.Changed -= new AspPriceTypeDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspPriceTypeDetail item = value as AspPriceTypeDetail;
            if (item != null)
            {
                // Removing before adding keeps a single subscription, so an object inserted twice
                // still calls Item_Changed once per change.
                item.Changed -= new AspPriceTypeDetail.ChangedHandler(Item_Changed);
                item.Changed += new AspPriceTypeDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspPriceTypeDetail src, AspPriceTypeDetail.EventFlag flag)
        {
            switch (flag)
            {
                case AspPriceTypeDetail.EventFlag.BeginEdit:
                    break;
                case AspPriceTypeDetail.EventFlag.EndEdit:
                    // Ending the edit on the row held in newItem keeps it in the list and clears
                    // the reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspPriceTypeDetail.EventFlag.CancelEdit:
                    // Cancelling the edit on the row held in newItem removes it from the list.
                    // That removal goes through OnRemoveComplete, which unsubscribes it and raises
                    // ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any field flag marks the list modified and passes the row to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspPriceTypeDetail item = value as AspPriceTypeDetail;
            if (item != null)
                item.Changed -= new AspPriceTypeDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: assigning the same object back to its slot returns without any
            // event or modified mark.
            if (oldValue == newValue)
                return;

            AspPriceTypeDetail oldItem = oldValue as AspPriceTypeDetail;
            AspPriceTypeDetail newItem = newValue as AspPriceTypeDetail;
            if (oldItem != null)
                oldItem.Changed -= new AspPriceTypeDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspPriceTypeDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new AspPriceTypeDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
