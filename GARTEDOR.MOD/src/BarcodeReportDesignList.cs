/*
 * Keeps a list of barcode label designs in step with the designs it holds. Hooks that add or
 * replace an item subscribe Item_Changed to that item's Changed event, and hooks that remove items
 * unsubscribe it. A field change in any held design marks the list modified and is passed on
 * through the base OnItemChange. Add, remove and replace raise ListChanged with the index, and
 * edit-step flags from the item held as newItem commit or roll back that pending item.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    [JavaClassAttribute("GARTEDOR.MOD.BarcodeReportDesignList")]
    public class BarcodeReportDesignList : AbstractList<BarcodeReportDesign>
    {
        /// <summary>
        /// Stops at the first design that fails and returns its message. An empty list passes with
        /// err set to null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (BarcodeReportDesign pd in this)
                if (!pd.Verify(out err)) return false;
            err = null;
            return true;
        }

        /// <summary>
        /// Only unsubscribes from each item; it sets no modified flag and raises no event of its
        /// own.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BarcodeReportDesign src in this.List)
                if (src != null) src.Changed -= Item_Changed;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BarcodeReportDesign src = value as BarcodeReportDesign;
            if (src != null)
            {
                // Removing before adding keeps at most one subscription from this list on the
                // item, even if it was already subscribed.
                src.Changed -= Item_Changed;
                src.Changed += Item_Changed;
            }

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// CancelEdit on the pending new item drops it from the list, while EndEdit on it just
        /// keeps it. The same flags coming from any other item change nothing.
        /// </summary>
        private void Item_Changed(BarcodeReportDesign src, BarcodeReportDesign.EventFlag flag)
        {
            switch (flag)
            {
                case BarcodeReportDesign.EventFlag.BeginEdit:
                    break;
                case BarcodeReportDesign.EventFlag.EndEdit:
                    if (object.ReferenceEquals(this.newItem, src))
                        this.newItem = null;
                    break;
                case BarcodeReportDesign.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    base.IsModified = true;
                    base.OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BarcodeReportDesign src = value as BarcodeReportDesign;
            if (src != null)
                src.Changed -= Item_Changed;

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same instance back into its slot does nothing: no resubscription, no
            // modified flag and no event.
            if (object.ReferenceEquals(oldValue, newValue))
                return;

            BarcodeReportDesign src = oldValue as BarcodeReportDesign;
            BarcodeReportDesign dst = newValue as BarcodeReportDesign;

            if (src != null)
                src.Changed -= Item_Changed;

            if (dst != null)
            {
                dst.Changed -= Item_Changed;
                dst.Changed += Item_Changed;
            }

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }
    }
}
