/*
 * Tracks a list of StoIoType records and stays subscribed to each contained record's Changed
 * event. Subscriptions follow membership through insert, set, remove and clear. Item_Changed
 * treats EndEdit and CancelEdit as the end of the pending newItem, dropping that item on cancel,
 * and passes field flags on as IsModified and OnItemChange. Each structural change also marks the
 * list modified and raises OnListChanged with the matching ListChangedType and index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoTypeList")]
    public class StoIoTypeList : AbstractList<StoIoType>
    {

        public StoIoTypeList()
        {
        }

        /// <summary>
        /// Clearing only unsubscribes the records; it raises no event and leaves IsModified as it
        /// was.
        /// </summary>
        protected override void OnClear()
        {
            foreach (StoIoType item in this.List)
                if (item != null)
                    item.Changed -= new StoIoType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoType item = value as StoIoType;
            if (item != null)
            {
                // Detaching first guarantees a single handler per record even when the same object
                // is inserted more than once.
                item.Changed -= new StoIoType.ChangedHandler(Item_Changed);
                item.Changed += new StoIoType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoType src, StoIoType.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoType.EventFlag.BeginEdit:
                    break;
                case StoIoType.EventFlag.EndEdit:
                    // A committed pending record is no longer treated as new but stays in the
                    // list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending record is removed again, undoing its insertion.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldIoTypeName arrive here and mark the list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StoIoType item = value as StoIoType;
            if (item != null)
                item.Changed -= new StoIoType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference check: reassigning the same record at its index produces no handler change
            // and no ItemChanged event.
            if (oldValue == newValue)
                return;

            StoIoType oldItem = oldValue as StoIoType;
            // This local hides the pending newItem used by Item_Changed; the two are unrelated in
            // this method.
            StoIoType newItem = newValue as StoIoType;
            if (oldItem != null)
                oldItem.Changed -= new StoIoType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoType.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
