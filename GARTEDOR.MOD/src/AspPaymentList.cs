/*
 * Maintains a list of AspPayment records and listens to each element's Changed event. A record's
 * field change sets IsModified and calls OnItemChange with it. Inserting, removing or replacing an
 * element sets IsModified and raises ListChanged for that index. The pending record in newItem is
 * kept on EndEdit and removed on CancelEdit, so an abandoned new payment does not remain.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPaymentList")]
    public class AspPaymentList : AbstractList<AspPayment>
    {

        public AspPaymentList()
        {
        }

        /// <summary>
        /// Only detaches handlers; the clear raises no ListChanged from here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspPayment item in this.List)
                if (item != null)
                    item.Changed -= new AspPayment.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspPayment item = value as AspPayment;
            if (item != null)
            {
                // Removing the handler first avoids a duplicate subscription if the record was
                // already attached.
                item.Changed -= new AspPayment.ChangedHandler(Item_Changed);
                item.Changed += new AspPayment.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit steps from AspPayment carry no field data, so only field flags reach OnItemChange.
        /// </summary>
        void Item_Changed(AspPayment src, AspPayment.EventFlag flag)
        {
            switch (flag)
            {
                case AspPayment.EventFlag.BeginEdit:
                    break;
                case AspPayment.EventFlag.EndEdit:
                    // The committed record keeps its place in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspPayment.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // The pending reference is cleared before the record is removed from the
                        // list.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached by FldBillId, FldBillStatusFlag, FldCustomerId and FldVersion.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspPayment item = value as AspPayment;
            // An instance listed twice has one subscription, so removing either copy detaches it.
            if (item != null)
                item.Changed -= new AspPayment.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same instance again changes nothing and raises no ItemChanged.
            if (oldValue == newValue)
                return;

            AspPayment oldItem = oldValue as AspPayment;
            // This local is the replacing element, not the newItem member checked in Item_Changed.
            AspPayment newItem = newValue as AspPayment;
            if (oldItem != null)
                oldItem.Changed -= new AspPayment.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspPayment.ChangedHandler(Item_Changed);
                newItem.Changed += new AspPayment.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
