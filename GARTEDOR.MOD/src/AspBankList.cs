/*
 * Keeps a typed list of AspBank items, subscribing Item_Changed to each item's Changed event while
 * it sits in the list. Every insert, replace and remove sets IsModified and raises ListChanged at
 * the affected index. Edit flags coming from the pending newItem decide whether it stays: EndEdit
 * keeps it, CancelEdit takes it out again, while field flags mark the list modified and go on to
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspBankList")]
    public class AspBankList : AbstractList<AspBank>
    {

        public AspBankList()
        {
        }

        /// <summary>
        /// Unsubscribes from every current item; IsModified and ListChanged are left alone here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspBank item in this.List)
                if (item != null)
                    item.Changed -= new AspBank.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspBank item = value as AspBank;
            if (item != null)
            {
                // Unsubscribing first means an item added twice is still subscribed once, since
                // delegates with the same target and method compare equal.
                item.Changed -= new AspBank.ChangedHandler(Item_Changed);
                item.Changed += new AspBank.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspBank src, AspBank.EventFlag flag)
        {
            switch (flag)
            {
                case AspBank.EventFlag.BeginEdit:
                    break;
                case AspBank.EventFlag.EndEdit:
                    // Clearing newItem after EndEdit commits the pending row; other items' EndEdit
                    // changes nothing.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspBank.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Goes through OnRemoveComplete, which unsubscribes src and raises
                        // ItemDeleted.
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
            AspBank item = value as AspBank;
            if (item != null)
                item.Changed -= new AspBank.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same-instance replacement is a no-op with no notification.
            if (oldValue == newValue)
                return;

            AspBank oldItem = oldValue as AspBank;
            // A local that hides the newItem field; only the handler wiring uses it.
            AspBank newItem = newValue as AspBank;
            if (oldItem != null)
                oldItem.Changed -= new AspBank.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspBank.ChangedHandler(Item_Changed);
                newItem.Changed += new AspBank.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
