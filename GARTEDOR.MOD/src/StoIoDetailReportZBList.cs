/*
 * Holds a typed list of StoIoDetailReportZB items and subscribes to each item's Changed event
 * while the item is in the list, unsubscribing when it is removed, replaced or cleared. Adds,
 * removals and replacements raise ListChangedEventArgs with the affected index. Item notifications
 * arrive in Item_Changed, where ending or cancelling an edit settles the pending newItem and any
 * other flag goes to OnItemChange.
 */
using System.ComponentModel;

namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.StoIoDetailReportZBList")]
    public class StoIoDetailReportZBList : AbstractList<StoIoDetailReportZB> {
        
        public StoIoDetailReportZBList() {
            
        }
        public StoIoDetailReportZBList(global::System.Collections.Generic.IEnumerable<StoIoDetailReportZB> list) {
            this.AddRange(list);
        }
        /// <summary>
        /// Each element is cast, so a non-StoIoDetailReportZB element throws InvalidCastException;
        /// null elements pass the cast and are added.
        /// </summary>
        public StoIoDetailReportZBList(global::System.Collections.IList list) {
            foreach (object o in list) {
                this.Add((StoIoDetailReportZB)o);
            }
        }
        /// <summary>
        /// Detaches every item first so that cleared items stop calling Item_Changed.
        /// </summary>
        protected override void OnClear() {
            foreach (StoIoDetailReportZB item in List) {
                if (item != null) item.Changed -= new StoIoDetailReportZB.ChangedHandler(Item_Changed);
            }
        }
        protected override void OnInsertComplete(int index, object value) {
            StoIoDetailReportZB item = value as StoIoDetailReportZB;
            // Null entries are stored but have no event to subscribe to.
            if (item != null) item.Changed += new StoIoDetailReportZB.ChangedHandler(Item_Changed);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        private void Item_Changed(StoIoDetailReportZB src, StoIoDetailReportZB.EventFlag flag) {
            switch (flag) {
                case StoIoDetailReportZB.EventFlag.BeginEdit:
                    break;
                case StoIoDetailReportZB.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src)) newItem = null;
                    break;
                case StoIoDetailReportZB.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new item takes it back out of the list.
                    if (object.ReferenceEquals(newItem, src)) {
                        newItem = null;
                        List.Remove(src);
                    }
                    break;
                // BeginEdit is ignored; flags other than the three edit flags are forwarded.
                default:
                    OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value) {
            StoIoDetailReportZB item = value as StoIoDetailReportZB;
            if (item != null) item.Changed -= new StoIoDetailReportZB.ChangedHandler(Item_Changed);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue) {
            // This is a reference comparison on object, so setting the same instance again raises
            // nothing and keeps a single subscription.
            if (oldValue != newValue) {
                StoIoDetailReportZB old = oldValue as StoIoDetailReportZB;
                StoIoDetailReportZB item = newValue as StoIoDetailReportZB;
                if (old != null) old.Changed -= new StoIoDetailReportZB.ChangedHandler(Item_Changed);
                if (item != null) item.Changed += new StoIoDetailReportZB.ChangedHandler(Item_Changed);
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
    }
}
