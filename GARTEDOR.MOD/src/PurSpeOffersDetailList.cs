/*
 * Keeps PurSpeOffersDetail rows in a list that tracks its own modified state and turns row events
 * into list notifications. Each insert or replacement attaches Item_Changed to the row's Changed
 * event, and each removal or clear detaches it, so only rows currently in the list feed it.
 * Item_Changed marks the list modified on field changes. On CancelEdit of the row held as newItem,
 * it takes that row back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurSpeOffersDetailList")]
    public class PurSpeOffersDetailList : AbstractList<PurSpeOffersDetail>
    {

        public PurSpeOffersDetailList()
        {
        }

        /// <summary>
        /// Overload for callers that need only the yes or no answer.
        /// </summary>
        public bool IsGoodsIdDuplicate()
        {
            PurSpeOffersDetail obj;
            return IsGoodsIdDuplicate(out obj);
        }

        public bool IsGoodsIdDuplicate(out PurSpeOffersDetail obj)
        {
            // Gives the base duplicate check a key made of GoodsId alone, so rows are compared on
            // that one field; obj receives whatever row the base reports.
            return base.IsDuplicate(out obj, item => new object[] { item.GoodsId });
        }

        protected override void OnClear()
        {
            // Detaches the handler from every row before the rows leave, so cleared rows no longer
            // call into this list.
            foreach (PurSpeOffersDetail item in this.List)
                if (item != null)
                    item.Changed -= new PurSpeOffersDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurSpeOffersDetail item = value as PurSpeOffersDetail;
            if (item != null)
            {
                // Removing first leaves exactly one subscription even if the row was already
                // attached, because a new delegate to the same method and target matches the old
                // one.
                item.Changed -= new PurSpeOffersDetail.ChangedHandler(Item_Changed);
                item.Changed += new PurSpeOffersDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PurSpeOffersDetail src, PurSpeOffersDetail.EventFlag flag)
        {
            switch (flag)
            {
                case PurSpeOffersDetail.EventFlag.BeginEdit:
                    break;
                case PurSpeOffersDetail.EventFlag.EndEdit:
                    // Ending the edit of the pending newItem keeps it in the list and only clears
                    // the pending reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PurSpeOffersDetail.EventFlag.CancelEdit:
                    // A row cancelled while it is still the pending newItem is removed from the
                    // list; a cancelled row that is not newItem stays.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag, including the remapped GoodsNoOfG, counts as a data change
                    // and is passed on through OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PurSpeOffersDetail item = value as PurSpeOffersDetail;
            if (item != null)
                item.Changed -= new PurSpeOffersDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Assigning the same reference back is ignored: no handler changes, no modified flag,
            // no event.
            if (oldValue == newValue)
                return;

            PurSpeOffersDetail oldItem = oldValue as PurSpeOffersDetail;
            // This local hides the inherited newItem and leaves it untouched.
            PurSpeOffersDetail newItem = newValue as PurSpeOffersDetail;
            if (oldItem != null)
                oldItem.Changed -= new PurSpeOffersDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurSpeOffersDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new PurSpeOffersDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
