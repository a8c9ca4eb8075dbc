/*
 * Keeps BillPaymentType items in a typed list and listens to each item's Changed event. Insert and
 * replace attach the handler, and remove and clear detach it. Each add, delete or replace sets
 * IsModified and raises ListChanged with the index. Item field changes set IsModified and go to
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BillPaymentTypeList")]
    public class BillPaymentTypeList : AbstractList<BillPaymentType>
    {

        public BillPaymentTypeList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every non-null item so cleared items no longer call Item_Changed.
            foreach (BillPaymentType item in this.List)
                if (item != null)
                    item.Changed -= new BillPaymentType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BillPaymentType item = value as BillPaymentType;
            if (item != null)
            {
                // Unsubscribing first keeps one handler per item even if the instance was already
                // in this list.
                item.Changed -= new BillPaymentType.ChangedHandler(Item_Changed);
                item.Changed += new BillPaymentType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BillPaymentType src, BillPaymentType.EventFlag flag)
        {
            switch (flag)
            {
                case BillPaymentType.EventFlag.BeginEdit:
                    break;
                case BillPaymentType.EventFlag.EndEdit:
                    // EndEdit on the pending newItem clears the reference and keeps the item.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BillPaymentType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit of the pending newItem removes that item from the list.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag lands here and marks the list modified, while the three edit
                    // flags never do.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BillPaymentType item = value as BillPaymentType;
            if (item != null)
                item.Changed -= new BillPaymentType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: reassigning the same instance raises no event and leaves its
            // subscription alone.
            if (oldValue == newValue)
                return;

            BillPaymentType oldItem = oldValue as BillPaymentType;
            // A local that hides the inherited newItem field; that field is not touched here.
            BillPaymentType newItem = newValue as BillPaymentType;
            if (oldItem != null)
                oldItem.Changed -= new BillPaymentType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new BillPaymentType.ChangedHandler(Item_Changed);
                newItem.Changed += new BillPaymentType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
