/*
 * Keeps a list of RetailCashDetail items subscribed to their Changed events so the list learns of
 * edits to its members. Each insert or replace detaches and then attaches Item_Changed, and each
 * remove or clear detaches it. Every insert, replace and remove sets IsModified and raises
 * ListChanged with the affected index. Item_Changed turns field changes into IsModified plus
 * OnItemChange, and uses the newItem field to drop an item whose edit is cancelled before it was
 * committed.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailCashDetailList")]
    public class RetailCashDetailList : AbstractList<RetailCashDetail>
    {

        public RetailCashDetailList()
        {
        }

        /// <summary>
        /// Only detaches handlers; it neither sets IsModified nor raises ListChanged.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailCashDetail item in this.List)
                if (item != null)
                    item.Changed -= new RetailCashDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailCashDetail item = value as RetailCashDetail;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription, because delegates with
                // the same target and method compare equal, so inserting the same item twice does
                // not make Item_Changed run twice per change.
                item.Changed -= new RetailCashDetail.ChangedHandler(Item_Changed);
                item.Changed += new RetailCashDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailCashDetail src, RetailCashDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailCashDetail.EventFlag.BeginEdit:
                    break;
                case RetailCashDetail.EventFlag.EndEdit:
                    // An EndEdit on the item held in newItem clears that reference and leaves the
                    // item in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailCashDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of that item takes it out again; the removal goes
                        // through List, so OnRemoveComplete detaches the handler and reports
                        // ItemDeleted.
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
            RetailCashDetail item = value as RetailCashDetail;
            if (item != null)
                item.Changed -= new RetailCashDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            RetailCashDetail oldItem = oldValue as RetailCashDetail;
            RetailCashDetail newItem = newValue as RetailCashDetail;
            if (oldItem != null)
                oldItem.Changed -= new RetailCashDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailCashDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailCashDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
