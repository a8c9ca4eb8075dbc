/*
 * Keeps a bindable list of RetailBillPrint items in which both membership changes and item edits
 * mark the list modified. Every insert, replace and remove hooks or unhooks Item_Changed on the
 * item's Changed event, then raises a matching ListChanged notification with the affected index.
 * Item_Changed turns field-level item events into IsModified plus OnItemChange. It also settles
 * the pending newItem: EndEdit just forgets it, while CancelEdit removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailBillPrintList")]
    public class RetailBillPrintList : AbstractList<RetailBillPrint>
    {

        public RetailBillPrintList()
        {
        }

        public RetailBillPrintList(System.Collections.Generic.IEnumerable<RetailBillPrint> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to RetailBillPrint, so an element of another type throws
        /// InvalidCastException, while null elements pass through to Add.
        /// </summary>
        public RetailBillPrintList(System.Collections.IList list)
        {
            foreach (RetailBillPrint item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Unhooking every item here means no cleared item keeps calling Item_Changed on this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailBillPrint item in this.List)
                if (item != null)
                    item.Changed -= new RetailBillPrint.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailBillPrint item = value as RetailBillPrint;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription even if the item was
                // already hooked, so one item edit never runs Item_Changed twice.
                item.Changed -= new RetailBillPrint.ChangedHandler(Item_Changed);
                item.Changed += new RetailBillPrint.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(RetailBillPrint src, RetailBillPrint.EventFlag flag)
        {
            switch (flag)
            {
                // Edit-lifecycle flags never set IsModified; only field flags reach the default
                // branch.
                case RetailBillPrint.EventFlag.BeginEdit:
                    break;
                case RetailBillPrint.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailBillPrint.EventFlag.CancelEdit:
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
            RetailBillPrint item = value as RetailBillPrint;
            if (item != null)
                item.Changed -= new RetailBillPrint.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: putting the same instance back at its index raises
            // no event and leaves IsModified untouched.
            if (oldValue == newValue)
                return;

            RetailBillPrint oldItem = oldValue as RetailBillPrint;
            // This local shadows the newItem field that Item_Changed uses; the field is not
            // touched here.
            RetailBillPrint newItem = newValue as RetailBillPrint;
            if (oldItem != null)
                oldItem.Changed -= new RetailBillPrint.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailBillPrint.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailBillPrint.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
