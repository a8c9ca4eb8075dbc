/*
 * Keeps BillStatus items in a typed list that follows each item's Changed event. Inserts and
 * replacements attach Item_Changed, and removals and clears detach it. Every structural change
 * sets IsModified and raises ListChanged with the index. Field changes on an item set IsModified
 * and go to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BillStatusList")]
    public class BillStatusList : AbstractList<BillStatus>
    {

        public BillStatusList()
        {
        }

        protected override void OnClear()
        {
            foreach (BillStatus item in this.List)
                if (item != null)
                    item.Changed -= new BillStatus.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BillStatus item = value as BillStatus;
            if (item != null)
            {
                // Removing then adding ensures a single subscription even if the item is inserted
                // twice.
                item.Changed -= new BillStatus.ChangedHandler(Item_Changed);
                item.Changed += new BillStatus.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BillStatus src, BillStatus.EventFlag flag)
        {
            switch (flag)
            {
                case BillStatus.EventFlag.BeginEdit:
                    break;
                case BillStatus.EventFlag.EndEdit:
                    // EndEdit only stops treating the pending newItem as new; the item stays.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BillStatus.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled pending newItem is removed, so the list drops a row that was
                        // never ended.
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
            BillStatus item = value as BillStatus;
            if (item != null)
                item.Changed -= new BillStatus.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same-instance reassignment exits here. Distinct items, even equal ones, go on to
            // swap handlers.
            if (oldValue == newValue)
                return;

            BillStatus oldItem = oldValue as BillStatus;
            // This local hides the inherited newItem field, which is left unchanged.
            BillStatus newItem = newValue as BillStatus;
            if (oldItem != null)
                oldItem.Changed -= new BillStatus.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new BillStatus.ChangedHandler(Item_Changed);
                newItem.Changed += new BillStatus.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
