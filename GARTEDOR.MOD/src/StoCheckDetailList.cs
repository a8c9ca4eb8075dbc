/*
 * Keeps StoCheckDetail rows in a list that listens to each row's Changed event while the row is in
 * it: it subscribes on insert or replace and unsubscribes on remove, replace or clear. Row field
 * changes and list changes both set IsModified, and list changes are reported as ListChanged
 * notifications that carry the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCheckDetailList")]
    public class StoCheckDetailList : AbstractList<StoCheckDetail>
    {

        public StoCheckDetailList()
        {
        }

        /// <summary>
        /// Unsubscribes while the elements are still reachable, so cleared rows no longer report
        /// into this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoCheckDetail item in this.List)
                if (item != null)
                    item.Changed -= new StoCheckDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoCheckDetail item = value as StoCheckDetail;
            if (item != null)
            {
                // Removing first keeps at most one subscription per row even if it was already
                // subscribed, since delegates compare equal by target and method.
                item.Changed -= new StoCheckDetail.ChangedHandler(Item_Changed);
                item.Changed += new StoCheckDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoCheckDetail src, StoCheckDetail.EventFlag flag)
        {
            switch (flag)
            {
                case StoCheckDetail.EventFlag.BeginEdit:
                    break;
                case StoCheckDetail.EventFlag.EndEdit:
                    // A pending new row that is committed stops being pending and stays in the
                    // list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoCheckDetail.EventFlag.CancelEdit:
                    // Cancelling a pending new row takes it out again; the removal runs
                    // OnRemoveComplete, which unsubscribes it and reports ItemDeleted. Other rows
                    // that cancel just revert without any list notice.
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
            StoCheckDetail item = value as StoCheckDetail;
            if (item != null)
                item.Changed -= new StoCheckDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference again changes nothing and raises no notification.
            if (oldValue == newValue)
                return;

            StoCheckDetail oldItem = oldValue as StoCheckDetail;
            // This local is the incoming element; it hides the list's pending newItem that
            // Item_Changed tests.
            StoCheckDetail newItem = newValue as StoCheckDetail;
            if (oldItem != null)
                oldItem.Changed -= new StoCheckDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoCheckDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new StoCheckDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
