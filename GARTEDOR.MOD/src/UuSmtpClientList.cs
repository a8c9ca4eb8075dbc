/*
 * Ties a list of UuSmtpClient elements to their change events. An inserted or newly set element
 * gets one subscription to Changed; removal, replacement and clearing unsubscribe it. Inserts,
 * removals and replacements mark the list modified and raise a list-changed notice with the index.
 * Element field changes mark the list modified and are passed on through OnItemChange, and a
 * CancelEdit from the element held in newItem removes that element.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UuSmtpClientList")]
    public class UuSmtpClientList : AbstractList<UuSmtpClient>
    {

        public UuSmtpClientList()
        {
        }

        protected override void OnClear()
        {
            // Clearing only detaches handlers from non-null elements.
            foreach (UuSmtpClient item in this.List)
                if (item != null)
                    item.Changed -= new UuSmtpClient.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UuSmtpClient item = value as UuSmtpClient;
            if (item != null)
            {
                // Detach before attach so repeated inserts of one element never stack handlers
                // from this list.
                item.Changed -= new UuSmtpClient.ChangedHandler(Item_Changed);
                item.Changed += new UuSmtpClient.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UuSmtpClient src, UuSmtpClient.EventFlag flag)
        {
            switch (flag)
            {
                case UuSmtpClient.EventFlag.BeginEdit:
                    break;
                case UuSmtpClient.EventFlag.EndEdit:
                    // When the element held in newItem finishes its edit, newItem is cleared and
                    // the element stays.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case UuSmtpClient.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // When that element cancels its edit instead, it is removed through
                        // this.List.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags fall here: the list is marked modified and the element is passed
                    // to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            UuSmtpClient item = value as UuSmtpClient;
            if (item != null)
                item.Changed -= new UuSmtpClient.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance at the same position: no event and IsModified unchanged.
            if (oldValue == newValue)
                return;

            UuSmtpClient oldItem = oldValue as UuSmtpClient;
            UuSmtpClient newItem = newValue as UuSmtpClient;
            if (oldItem != null)
                oldItem.Changed -= new UuSmtpClient.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UuSmtpClient.ChangedHandler(Item_Changed);
                newItem.Changed += new UuSmtpClient.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
