/*
 * Mirrors edits of SaleOrderFollowQuery items into list notifications. Items are subscribed to
 * Changed when inserted or stored at an index, and unsubscribed when removed, replaced or cleared.
 * Field changes go to OnItemChange, and cancelling the edit of the item held in newItem removes it
 * from the list. Each insert, remove and replacement raises ListChanged with its index. No step
 * here sets IsModified.
 */
namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.SaleOrderFollowQueryList")]
    public class SaleOrderFollowQueryList : AbstractList<SaleOrderFollowQuery> {
        /// <summary>
        /// Drops this list's handler from every item so cleared items stop reporting into the list.
        /// </summary>
        protected override void OnClear() {
            foreach (SaleOrderFollowQuery src in List) {
                if (src != null) src.Changed -= Item_Changed;
            }
        }

        protected override void OnInsertComplete(int index, object value) {
            SaleOrderFollowQuery src = value as SaleOrderFollowQuery;
            if (src != null) src.Changed += Item_Changed;
            OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(SaleOrderFollowQuery src, SaleOrderFollowQuery.EventFlag flag) {
            switch (flag) {
            case SaleOrderFollowQuery.EventFlag.BeginEdit:
                break;
            case SaleOrderFollowQuery.EventFlag.EndEdit:
                // Finishing the edit of the pending new item keeps it in the list.
                if (ReferenceEquals(newItem, src)) newItem = null;
                break;
            case SaleOrderFollowQuery.EventFlag.CancelEdit:
                if (ReferenceEquals(newItem, src)) {
                    newItem = null;
                    // Cancelling the pending new item's edit takes it back out; other cancelled
                    // edits leave the list as it is.
                    List.Remove(src);
                }
                break;
            default:
                OnItemChange(src);
                break;
            }
        }

        protected override void OnRemoveComplete(int index, object value) {
            SaleOrderFollowQuery src = value as SaleOrderFollowQuery;
            if (src != null) src.Changed -= Item_Changed;
            OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // Reference comparison, so storing the same instance again raises no ItemChanged.
            if (oldValue != newValue) {
                SaleOrderFollowQuery src;
                SaleOrderFollowQuery dst;
                src = oldValue as SaleOrderFollowQuery;
                dst = newValue as SaleOrderFollowQuery;
                if (src != null) src.Changed -= Item_Changed;
                if (dst != null) dst.Changed += Item_Changed;
                OnListChanged(new global::System.ComponentModel.ListChangedEventArgs(global::System.ComponentModel.ListChangedType.ItemChanged, index));
            }
        }
    }
}
