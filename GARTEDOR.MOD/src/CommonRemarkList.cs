/*
 * Keeps a list of CommonRemark items in step with the items it holds, following the same pattern
 * as BarcodeReportDesignList. Insert and set subscribe Item_Changed to the new item's Changed
 * event, while remove, set and clear unsubscribe the old items. Add, remove and replace mark the
 * list modified and raise ListChanged with the index. Field changes inside any item are forwarded
 * through the base OnItemChange, and edit-step flags from the pending newItem commit or roll it
 * back.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace GARTEDOR.MOD
{
    [JavaClassAttribute("GARTEDOR.MOD.CommonRemarkList")]
    public class CommonRemarkList : AbstractList<CommonRemark>
    {
        public bool VerifyEach(out string err)
        {
            // Returns false with the first failing item's message, and a list with no items
            // passes.
            foreach (CommonRemark pd in this)
                if (!pd.Verify(out err)) return false;
            err = null;
            return true;
        }

        /// <summary>
        /// Only unsubscribes; clearing sets no modified flag here and raises no event of its own.
        /// </summary>
        protected override void OnClear()
        {
            foreach (CommonRemark src in this.List)
                if (src != null) src.Changed -= Item_Changed;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            CommonRemark src = value as CommonRemark;
            if (src != null)
            {
                src.Changed -= Item_Changed;
                src.Changed += Item_Changed;
            }

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(CommonRemark src, CommonRemark.EventFlag flag)
        {
            switch (flag)
            {
                case CommonRemark.EventFlag.BeginEdit:
                    break;
                case CommonRemark.EventFlag.EndEdit:
                    if (object.ReferenceEquals(this.newItem, src))
                        this.newItem = null;
                    break;
                // Cancelling the pending new item takes it back out of List. For any other item
                // this flag changes nothing.
                case CommonRemark.EventFlag.CancelEdit:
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
            CommonRemark src = value as CommonRemark;
            if (src != null)
                src.Changed -= Item_Changed;

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same instance changes nothing and raises nothing.
            if (object.ReferenceEquals(oldValue, newValue))
                return;

            CommonRemark src = oldValue as CommonRemark;
            CommonRemark dst = newValue as CommonRemark;

            if (src != null)
                src.Changed -= Item_Changed;

            if (dst != null)
            {
                // Removed first so the item never carries two subscriptions from this list.
                dst.Changed -= Item_Changed;
                dst.Changed += Item_Changed;
            }

            this.IsModified = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }
    }
}
