/*
 * Keeps PurSpeOffers items in a list that mirrors their Changed events into its own modified state
 * and list-change notifications. Inserts and replacements attach Item_Changed once, and removals
 * and clears detach it. Cancelling the pending newItem removes it again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurSpeOffersList")]
    public class PurSpeOffersList : AbstractList<PurSpeOffers>
    {

        public PurSpeOffersList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every item first, so none keeps calling into a list that no longer holds
            // it.
            foreach (PurSpeOffers item in this.List)
                if (item != null)
                    item.Changed -= new PurSpeOffers.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PurSpeOffers item = value as PurSpeOffers;
            if (item != null)
            {
                // Detaching and then attaching leaves exactly one subscription on the item, even
                // if it had been attached before.
                item.Changed -= new PurSpeOffers.ChangedHandler(Item_Changed);
                item.Changed += new PurSpeOffers.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PurSpeOffers src, PurSpeOffers.EventFlag flag)
        {
            switch (flag)
            {
                case PurSpeOffers.EventFlag.BeginEdit:
                    break;
                case PurSpeOffers.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Only the pending newItem is removed on cancel. EndEdit on it just clears the
                // pending reference, and other items stay where they are.
                case PurSpeOffers.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any other flag counts as a data change: the list is marked modified and
                // OnItemChange receives the item.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PurSpeOffers item = value as PurSpeOffers;
            if (item != null)
                item.Changed -= new PurSpeOffers.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference assigned again makes no change and raises nothing; the local
            // newItem below hides the inherited one.
            if (oldValue == newValue)
                return;

            PurSpeOffers oldItem = oldValue as PurSpeOffers;
            PurSpeOffers newItem = newValue as PurSpeOffers;
            if (oldItem != null)
                oldItem.Changed -= new PurSpeOffers.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PurSpeOffers.ChangedHandler(Item_Changed);
                newItem.Changed += new PurSpeOffers.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
