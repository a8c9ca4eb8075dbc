/*
 * Keeps a bindable list of StoIoDetailBase rows in step with the rows themselves. Each row in the
 * list holds exactly one subscription to its Changed event: it is taken on insert or replace and
 * dropped on remove or clear. Row events arrive in Item_Changed, where the end or cancel of an
 * edit settles the pending newItem, and any other flag marks the list modified and is passed to
 * OnItemChange. Every structural change marks the list modified and raises the matching
 * ListChanged notification with the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoDetailBaseList")]
    public class StoIoDetailBaseList : AbstractList<StoIoDetailBase>
    {

        public StoIoDetailBaseList()
        {
        }

        protected override void OnClear()
        {
            // Detaches from every row still held, so rows dropped by the clear stop calling back
            // into this list; null entries are skipped.
            foreach (StoIoDetailBase item in this.List)
                if (item != null)
                    item.Changed -= new StoIoDetailBase.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoDetailBase item = value as StoIoDetailBase;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if this row was
                // already attached, because delegates to the same method on the same list compare
                // equal.
                item.Changed -= new StoIoDetailBase.ChangedHandler(Item_Changed);
                item.Changed += new StoIoDetailBase.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoDetailBase src, StoIoDetailBase.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoDetailBase.EventFlag.BeginEdit:
                    break;
                case StoIoDetailBase.EventFlag.EndEdit:
                    // EndEdit on the row held in newItem means that row is committed, so the list
                    // stops tracking it; EndEdit on any other row changes nothing.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoDetailBase.EventFlag.CancelEdit:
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
            StoIoDetailBase item = value as StoIoDetailBase;
            if (item != null)
                item.Changed -= new StoIoDetailBase.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            StoIoDetailBase oldItem = oldValue as StoIoDetailBase;
            StoIoDetailBase newItem = newValue as StoIoDetailBase;
            if (oldItem != null)
                oldItem.Changed -= new StoIoDetailBase.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoDetailBase.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoDetailBase.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
