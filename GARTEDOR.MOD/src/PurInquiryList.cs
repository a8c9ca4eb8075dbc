/*
 * Tracks a list of PurInquiry entries the same way as the other typed lists. Each entry is hooked
 * to Item_Changed while it is in the list, and inserts, removals and replacements set IsModified
 * and raise a ListChanged event with the index. Field edits of an entry travel through
 * Item_Changed to OnItemChange, while edit-session flags decide whether the entry held in newItem
 * stays in the list or is dropped.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurInquiryList")]
    public class PurInquiryList : AbstractList<PurInquiry>
    {

        public PurInquiryList()
        {
        }

        protected override void OnClear()
        {
            // Unhooking here keeps entries that are being cleared from raising events on this list
            // later.
            foreach (PurInquiry item in this.List)
                if (item != null)
                    item.Changed -= new PurInquiry.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurInquiry item = value as PurInquiry;
            if (item != null)
            {
                // Unsubscribing first makes the subscription idempotent: one insert or ten of the
                // same entry leave a single handler, so one field change produces one OnItemChange
                // call.
                item.Changed -= new PurInquiry.ChangedHandler(Item_Changed);
                item.Changed += new PurInquiry.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Field-change flags fall to the default branch; BeginEdit does nothing, and EndEdit or
        /// CancelEdit only act when src is the same reference as newItem.
        /// </summary>
        void Item_Changed(PurInquiry src, PurInquiry.EventFlag flag)
        {
            switch (flag)
            {
                case PurInquiry.EventFlag.BeginEdit:
                    break;
                case PurInquiry.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurInquiry.EventFlag.CancelEdit:
                    // A cancelled pending entry is taken out of the list, so abandoning a freshly
                    // added row leaves no empty entry behind.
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
            PurInquiry item = value as PurInquiry;
            if (item != null)
                item.Changed -= new PurInquiry.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            PurInquiry oldItem = oldValue as PurInquiry;
            // This local newItem is separate from the newItem compared in Item_Changed; only the
            // replacement value is meant here.
            PurInquiry newItem = newValue as PurInquiry;
            if (oldItem != null)
                oldItem.Changed -= new PurInquiry.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurInquiry.ChangedHandler(Item_Changed);
                newItem.Changed += new PurInquiry.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
