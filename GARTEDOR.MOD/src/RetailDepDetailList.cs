/*
 * Keeps a typed list of RetailDepDetail records and follows each record's Changed event while the
 * record belongs to the list. Adding, replacing and removing attach or detach Item_Changed, set
 * IsModified and pass an ItemAdded, ItemChanged or ItemDeleted notice with the index to
 * OnListChanged. Field changes on a member mark the list modified and go to OnItemChange. The edit
 * flags only matter for the record held in newItem, which EndEdit keeps and CancelEdit removes.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDepDetailList")]
    public class RetailDepDetailList : AbstractList<RetailDepDetail>
    {

        public RetailDepDetailList()
        {
        }

        /// <summary>
        /// Unhooks Item_Changed from every member before the list empties, so former members no
        /// longer mark it modified; null slots are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailDepDetail item in this.List)
                if (item != null)
                    item.Changed -= new RetailDepDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailDepDetail item = value as RetailDepDetail;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps a single Item_Changed subscription on the
                // record, even when this list already listened to that instance.
                item.Changed -= new RetailDepDetail.ChangedHandler(Item_Changed);
                item.Changed += new RetailDepDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailDepDetail src, RetailDepDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailDepDetail.EventFlag.BeginEdit:
                    break;
                case RetailDepDetail.EventFlag.EndEdit:
                    // Ending the edit of the pending record confirms it by clearing newItem;
                    // EndEdit on any other record changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailDepDetail.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A cancelled edit on the pending record removes it from the list, so an
                        // abandoned addition does not stay behind.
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
            RetailDepDetail item = value as RetailDepDetail;
            if (item != null)
                item.Changed -= new RetailDepDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same-instance replacement is a no-op: the subscription stays and no notice is
            // raised.
            if (oldValue == newValue)
                return;

            RetailDepDetail oldItem = oldValue as RetailDepDetail;
            RetailDepDetail newItem = newValue as RetailDepDetail;
            // The outgoing record is unhooked before the incoming one is hooked, so only the
            // record now at the index reports to this list.
            if (oldItem != null)
                oldItem.Changed -= new RetailDepDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailDepDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailDepDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
