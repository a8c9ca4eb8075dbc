/*
 * Collects PriceType records and turns their notifications into list events. Subscribing on insert
 * or replace and unsubscribing on remove or clear keeps Item_Changed attached only to held
 * records. PriceType sends FldDiscountRate and FldPriceFlag as DiscountRate and PriceFlag on
 * Changed. Those flags arrive here like every other field flag and fall into the default branch.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PriceTypeList")]
    public class PriceTypeList : AbstractList<PriceType>
    {

        public PriceTypeList()
        {
        }

        protected override void OnClear()
        {
            foreach (PriceType item in this.List)
                if (item != null)
                    item.Changed -= new PriceType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PriceType item = value as PriceType;
            if (item != null)
            {
                item.Changed -= new PriceType.ChangedHandler(Item_Changed);
                // Pairing -= with += leaves exactly one subscription when the same record is
                // inserted more than once.
                item.Changed += new PriceType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PriceType src, PriceType.EventFlag flag)
        {
            switch (flag)
            {
                case PriceType.EventFlag.BeginEdit:
                    break;
                case PriceType.EventFlag.EndEdit:
                    // Only the record held in newItem is affected: ending its edit keeps it in the
                    // list, and cancelling removes it.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PriceType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any field flag, including the unprefixed DiscountRate and PriceFlag, marks the
                // list modified and hands the record to OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PriceType item = value as PriceType;
            // A removed record is detached so its later edits no longer mark this list modified.
            if (item != null)
                item.Changed -= new PriceType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference at the index means there is nothing to update or report.
            if (oldValue == newValue)
                return;

            PriceType oldItem = oldValue as PriceType;
            PriceType newItem = newValue as PriceType;
            if (oldItem != null)
                oldItem.Changed -= new PriceType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PriceType.ChangedHandler(Item_Changed);
                newItem.Changed += new PriceType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
