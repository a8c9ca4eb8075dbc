/*
 * Keeps a list of ApplyDeliverGoods records hooked to each record's Changed event, so record edits
 * mark the list modified and reach OnItemChange. It raises ListChanged for each insert, removal
 * and replacement. It works like the detail row list but has no duplicate check.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ApplyDeliverGoodsList")]
    public class ApplyDeliverGoodsList : AbstractList<ApplyDeliverGoods>
    {

        public ApplyDeliverGoodsList()
        {
        }

        /// <summary>
        /// Only unhooks handlers from the records still in the list; nothing is marked modified
        /// here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ApplyDeliverGoods item in this.List)
                if (item != null)
                    item.Changed -= new ApplyDeliverGoods.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ApplyDeliverGoods item = value as ApplyDeliverGoods;
            if (item != null)
            {
                // Unsubscribing first keeps a record that is inserted twice from carrying two
                // handlers.
                item.Changed -= new ApplyDeliverGoods.ChangedHandler(Item_Changed);
                item.Changed += new ApplyDeliverGoods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// A CancelEdit on the record held in newItem removes it from the list, so an abandoned new
        /// record disappears, while EndEdit on it only clears newItem. All other flags except
        /// BeginEdit mark the list modified.
        /// </summary>
        void Item_Changed(ApplyDeliverGoods src, ApplyDeliverGoods.EventFlag flag)
        {
            switch (flag)
            {
                case ApplyDeliverGoods.EventFlag.BeginEdit:
                    break;
                case ApplyDeliverGoods.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ApplyDeliverGoods.EventFlag.CancelEdit:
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
            ApplyDeliverGoods item = value as ApplyDeliverGoods;
            // The removed record is unhooked so that its later edits no longer mark this list
            // modified.
            if (item != null)
                item.Changed -= new ApplyDeliverGoods.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference at the same index: no event and no modified mark.
            if (oldValue == newValue)
                return;

            ApplyDeliverGoods oldItem = oldValue as ApplyDeliverGoods;
            // This local newItem shadows the newItem used by Item_Changed.
            ApplyDeliverGoods newItem = newValue as ApplyDeliverGoods;
            if (oldItem != null)
                oldItem.Changed -= new ApplyDeliverGoods.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ApplyDeliverGoods.ChangedHandler(Item_Changed);
                newItem.Changed += new ApplyDeliverGoods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
