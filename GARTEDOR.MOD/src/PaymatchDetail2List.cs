/*
 * Tracks PaymatchDetail2 rows and relays their events. The element hooks keep exactly one
 * Item_Changed subscription per member and announce ItemAdded, ItemChanged or ItemDeleted with the
 * index. Field flags from a member, such as FldUsedAmount, mark the list modified and reach
 * OnItemChange. Edit flags only affect the instance held in newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PaymatchDetail2List")]
    public class PaymatchDetail2List : AbstractList<PaymatchDetail2>
    {

        public PaymatchDetail2List()
        {
        }

        protected override void OnClear()
        {
            // Handlers are detached on clear so that rows removed this way no longer call back
            // into this list.
            foreach (PaymatchDetail2 item in this.List)
                if (item != null)
                    item.Changed -= new PaymatchDetail2.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PaymatchDetail2 item = value as PaymatchDetail2;
            if (item != null)
            {
                item.Changed -= new PaymatchDetail2.ChangedHandler(Item_Changed);
                // Detaching first means that a row inserted twice, or one that is already hooked,
                // still triggers Item_Changed once per event.
                item.Changed += new PaymatchDetail2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PaymatchDetail2 src, PaymatchDetail2.EventFlag flag)
        {
            switch (flag)
            {
                case PaymatchDetail2.EventFlag.BeginEdit:
                    break;
                case PaymatchDetail2.EventFlag.EndEdit:
                    // BeginEdit needs no action. EndEdit on the pending row releases newItem and
                    // keeps the row in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PaymatchDetail2.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Example: setting UsedAmount on a member fires FldUsedAmount through the
                    // row's OnChange, which lands here. The list becomes modified and OnItemChange
                    // receives that row.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PaymatchDetail2 item = value as PaymatchDetail2;
            if (item != null)
                item.Changed -= new PaymatchDetail2.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference test. Only the very same instance counts as unchanged, even if
            // another row has equal fields.
            if (oldValue == newValue)
                return;

            PaymatchDetail2 oldItem = oldValue as PaymatchDetail2;
            // The local newItem shadows the field of the same name, so a replacement leaves the
            // field that Item_Changed relies on untouched.
            PaymatchDetail2 newItem = newValue as PaymatchDetail2;
            if (oldItem != null)
                oldItem.Changed -= new PaymatchDetail2.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PaymatchDetail2.ChangedHandler(Item_Changed);
                newItem.Changed += new PaymatchDetail2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
