/*
 * Holds RetailVipintegralDetail records and listens to each one's Changed event while it is a
 * member. Inserts, removals and replacements rebind the handler and raise ListChanged; field flags
 * from a record set IsModified and call OnItemChange. Records raise BeginEdit, EndEdit and
 * CancelEdit from their IEditableObject methods, which Item_Changed uses to keep or drop the
 * pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailVipintegralDetailList")]
    public class RetailVipintegralDetailList : AbstractList<RetailVipintegralDetail>
    {

        public RetailVipintegralDetailList()
        {
        }

        protected override void OnClear()
        {
            // Only detaches; a clear sets no IsModified and raises no list event here.
            foreach (RetailVipintegralDetail item in this.List)
                if (item != null)
                    item.Changed -= new RetailVipintegralDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailVipintegralDetail item = value as RetailVipintegralDetail;
            if (item != null)
            {
                // Detaching first leaves exactly one subscription, even if the record was already
                // subscribed.
                item.Changed -= new RetailVipintegralDetail.ChangedHandler(Item_Changed);
                item.Changed += new RetailVipintegralDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailVipintegralDetail src, RetailVipintegralDetail.EventFlag flag)
        {
            switch (flag)
            {
                case RetailVipintegralDetail.EventFlag.BeginEdit:
                    break;
                case RetailVipintegralDetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailVipintegralDetail.EventFlag.CancelEdit:
                    // On cancel the record has already restored its fields silently from its
                    // snapshot; if it is the pending newItem, it is also removed from the list
                    // here.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Reached by every Fld flag, since edit flags are handled above.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RetailVipintegralDetail item = value as RetailVipintegralDetail;
            if (item != null)
                item.Changed -= new RetailVipintegralDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again skips rebinding, IsModified and the ItemChanged
            // event.
            if (oldValue == newValue)
                return;

            RetailVipintegralDetail oldItem = oldValue as RetailVipintegralDetail;
            // This local is the incoming record and shadows the newItem field read in
            // Item_Changed.
            RetailVipintegralDetail newItem = newValue as RetailVipintegralDetail;
            if (oldItem != null)
                oldItem.Changed -= new RetailVipintegralDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailVipintegralDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailVipintegralDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
