/*
 * Holds SysLog items and subscribes to each one's Changed event while it is in the list. Inserts,
 * removals and replacements each rewire the handler, set IsModified and raise a ListChanged event
 * carrying the index; clearing only detaches handlers. Edit notifications from items resolve the
 * inherited pending newItem on EndEdit or CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SysLogList")]
    public class SysLogList : AbstractList<SysLog>
    {

        public SysLogList()
        {
        }

        protected override void OnClear()
        {
            foreach (SysLog item in this.List)
                if (item != null)
                    item.Changed -= new SysLog.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SysLog item = value as SysLog;
            if (item != null)
            {
                // The -= first guarantees one handler per item even if it was already subscribed,
                // since removal matches on the same method and target.
                item.Changed -= new SysLog.ChangedHandler(Item_Changed);
                item.Changed += new SysLog.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SysLog src, SysLog.EventFlag flag)
        {
            switch (flag)
            {
                case SysLog.EventFlag.BeginEdit:
                    break;
                case SysLog.EventFlag.EndEdit:
                    // After EndEdit the pending new item is accepted, so newItem stops pointing to
                    // it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SysLog.EventFlag.CancelEdit:
                    // A cancelled edit on the pending new item removes it again; other cancelled
                    // items stay.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Not reached by SysLog's three flags, which are all handled above; other values
                // mark the list modified and call OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SysLog item = value as SysLog;
            if (item != null)
                item.Changed -= new SysLog.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: replacing an item with itself returns before the handler is
            // dropped and re-added and before a needless ItemChanged.
            if (oldValue == newValue)
                return;

            SysLog oldItem = oldValue as SysLog;
            SysLog newItem = newValue as SysLog;
            if (oldItem != null)
                oldItem.Changed -= new SysLog.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SysLog.ChangedHandler(Item_Changed);
                newItem.Changed += new SysLog.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
