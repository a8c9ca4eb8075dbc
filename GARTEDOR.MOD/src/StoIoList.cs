/*
 * Binds a list of StoIo objects to their own change events. Every member carries one Changed
 * subscription to this list, added on insert or replace and removed on remove or clear. Each
 * structural change sets IsModified and raises ListChanged at the index. Member events are routed
 * through Item_Changed, which ends or discards the pending newItem on edit flags and forwards
 * field changes to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoList")]
    public class StoIoList : AbstractList<StoIo>
    {

        public StoIoList()
        {
        }

        protected override void OnClear()
        {
            // Drops the subscription of each StoIo still held, so objects cleared away stop
            // notifying this list.
            foreach (StoIo item in this.List)
                if (item != null)
                    item.Changed -= new StoIo.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIo item = value as StoIo;
            if (item != null)
            {
                // Detaching before attaching guarantees one subscription even for an object that
                // was already attached.
                item.Changed -= new StoIo.ChangedHandler(Item_Changed);
                item.Changed += new StoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIo src, StoIo.EventFlag flag)
        {
            switch (flag)
            {
                case StoIo.EventFlag.BeginEdit:
                    break;
                case StoIo.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIo.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags is a field change: the list is
                    // marked modified and the row is passed to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StoIo item = value as StoIo;
            if (item != null)
                item.Changed -= new StoIo.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference-equal old and new values mean nothing was replaced, so no event is raised.
            if (oldValue == newValue)
                return;

            StoIo oldItem = oldValue as StoIo;
            StoIo newItem = newValue as StoIo;
            if (oldItem != null)
                oldItem.Changed -= new StoIo.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIo.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIo.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
