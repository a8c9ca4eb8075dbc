/*
 * Keeps a list of PurInquiryDetail rows tied to their Changed events, so that adding, replacing or
 * removing a row, or editing a field of one, sets IsModified and is reported through OnListChanged
 * or OnItemChange. Every row that enters the list is subscribed to Item_Changed and every row that
 * leaves is unsubscribed, so a row never calls back into a list it has left. Edit-session events
 * are checked against newItem so that a pending new row is either kept on EndEdit or taken out
 * again on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurInquiryDetailList")]
    public class PurInquiryDetailList : AbstractList<PurInquiryDetail>
    {

        public PurInquiryDetailList()
        {
        }

        protected override void OnClear()
        {
            // Detaches each row still held, since a cleared row would otherwise keep raising
            // Item_Changed here; null entries are skipped.
            foreach (PurInquiryDetail item in this.List)
                if (item != null)
                    item.Changed -= new PurInquiryDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurInquiryDetail item = value as PurInquiryDetail;
            if (item != null)
            {
                // Removing before adding leaves exactly one handler even if the same row is
                // inserted twice or was already subscribed. Delegate removal matches on target and
                // method, so the fresh delegate instance finds the old one.
                item.Changed -= new PurInquiryDetail.ChangedHandler(Item_Changed);
                item.Changed += new PurInquiryDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Sorts row events by flag. BeginEdit is ignored, EndEdit and CancelEdit only concern the
        /// row held in newItem, and every other flag counts as a field change that marks the list
        /// modified and goes to OnItemChange.
        /// </summary>
        void Item_Changed(PurInquiryDetail src, PurInquiryDetail.EventFlag flag)
        {
            switch (flag)
            {
                case PurInquiryDetail.EventFlag.BeginEdit:
                    break;
                case PurInquiryDetail.EventFlag.EndEdit:
                    // EndEdit commits the pending row: clearing newItem keeps it in the list and
                    // stops a later CancelEdit from removing it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurInquiryDetail.EventFlag.CancelEdit:
                    // Only the pending row is removed on cancel; a cancelled edit on any other row
                    // leaves it where it is.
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
            PurInquiryDetail item = value as PurInquiryDetail;
            if (item != null)
                item.Changed -= new PurInquiryDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference in a slot changes nothing, so the handler is not touched
            // and no ItemChanged is raised.
            if (oldValue == newValue)
                return;

            PurInquiryDetail oldItem = oldValue as PurInquiryDetail;
            PurInquiryDetail newItem = newValue as PurInquiryDetail;
            if (oldItem != null)
                oldItem.Changed -= new PurInquiryDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurInquiryDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new PurInquiryDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
