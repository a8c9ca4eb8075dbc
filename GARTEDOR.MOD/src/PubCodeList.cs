/*
 * Keeps a list of PubCode records and stays subscribed to each record's Changed event for as long
 * as the list holds it. The insert, remove and set hooks move that subscription, mark the list
 * modified and raise ItemAdded, ItemDeleted or ItemChanged with the index. Item_Changed turns a
 * record's field changes into the list's modified mark and OnItemChange. It also treats a
 * cancelled edit of the pending newItem as taking that record back out of the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PubCodeList")]
    public class PubCodeList : AbstractList<PubCode>
    {

        public PubCodeList()
        {
        }

        public PubCodeList(System.Collections.Generic.IEnumerable<PubCode> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to PubCode, so an element of another type throws
        /// InvalidCastException, while null elements are added as they are.
        /// </summary>
        public PubCodeList(System.Collections.IList list)
        {
            foreach (PubCode item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Unsubscribes every held record before the list empties, so cleared records no longer
            // reach Item_Changed.
            foreach (PubCode item in this.List)
                if (item != null)
                    item.Changed -= new PubCode.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            PubCode item = value as PubCode;
            if (item != null)
            {
                // Removing before adding leaves exactly one subscription even if the same record
                // is inserted twice, because delegates built from the same target and method
                // compare equal.
                item.Changed -= new PubCode.ChangedHandler(Item_Changed);
                item.Changed += new PubCode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(PubCode src, PubCode.EventFlag flag)
        {
            switch (flag)
            {
                case PubCode.EventFlag.BeginEdit:
                    break;
                case PubCode.EventFlag.EndEdit:
                    // newItem is the inherited pending-new reference; ending that record's edit
                    // keeps the record in the list and only clears the reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case PubCode.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of the record that is still pending as new removes
                        // it from the list again.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field flag marks the list modified and passes the record on through
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            PubCode item = value as PubCode;
            if (item != null)
                item.Changed -= new PubCode.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This compares references, so putting the same record back at its index changes
            // nothing and raises no event.
            if (oldValue == newValue)
                return;

            PubCode oldItem = oldValue as PubCode;
            // This local shadows the inherited newItem, so a set never touches the pending-new
            // reference.
            PubCode newItem = newValue as PubCode;
            if (oldItem != null)
                oldItem.Changed -= new PubCode.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new PubCode.ChangedHandler(Item_Changed);
                newItem.Changed += new PubCode.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
