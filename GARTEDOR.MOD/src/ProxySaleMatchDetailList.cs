/*
 * Keeps a typed list of ProxySaleMatchDetail rows attached to their Changed events, so any field
 * change in a row marks the list modified and is forwarded through OnItemChange. The insert,
 * remove and replace hooks attach or detach the handler and send the matching ListChanged notice
 * for the index concerned, and clearing detaches all rows. If the row held in newItem has its edit
 * cancelled, it is removed from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ProxySaleMatchDetailList")]
    public class ProxySaleMatchDetailList : AbstractList<ProxySaleMatchDetail>
    {

        public ProxySaleMatchDetailList()
        {
        }

        /// <summary>
        /// Detaches handlers only. No modified mark or ListChanged notice is raised here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ProxySaleMatchDetail item in this.List)
                if (item != null)
                    item.Changed -= new ProxySaleMatchDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ProxySaleMatchDetail item = value as ProxySaleMatchDetail;
            if (item != null)
            {
                // Detaching before attaching leaves exactly one subscription even for a row that
                // was already attached. A row held at two positions shares that one subscription,
                // so removing either position silences it.
                item.Changed -= new ProxySaleMatchDetail.ChangedHandler(Item_Changed);
                item.Changed += new ProxySaleMatchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored. EndEdit on the row in newItem clears newItem, and CancelEdit on it
        /// also removes the row, which sends ItemDeleted through OnRemoveComplete. A single payment
        /// change arrives here twice, as FldCurrentPaymentAmount and as CurrentPaymentAmount, and
        /// both take the default branch.
        /// </summary>
        void Item_Changed(ProxySaleMatchDetail src, ProxySaleMatchDetail.EventFlag flag)
        {
            switch (flag)
            {
                case ProxySaleMatchDetail.EventFlag.BeginEdit:
                    break;
                case ProxySaleMatchDetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ProxySaleMatchDetail.EventFlag.CancelEdit:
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
            ProxySaleMatchDetail item = value as ProxySaleMatchDetail;
            if (item != null)
                item.Changed -= new ProxySaleMatchDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Re-assigning the same reference to a slot is ignored entirely.
            if (oldValue == newValue)
                return;

            ProxySaleMatchDetail oldItem = oldValue as ProxySaleMatchDetail;
            ProxySaleMatchDetail newItem = newValue as ProxySaleMatchDetail;
            // The replaced row is detached so that its later changes no longer mark this list
            // modified.
            if (oldItem != null)
                oldItem.Changed -= new ProxySaleMatchDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ProxySaleMatchDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new ProxySaleMatchDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
