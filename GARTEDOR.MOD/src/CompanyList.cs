/*
 * Keeps a bindable list of Company items and holds one subscription to each item's Changed event
 * for as long as that item is in the list. The insert, set and remove hooks attach or detach that
 * handler, set IsModified and raise ListChanged with ItemAdded, ItemChanged or ItemDeleted at the
 * affected index. Item edits come back through Item_Changed. It marks the list modified for field
 * changes and drops the pending newItem when that item's edit ends or is cancelled.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CompanyList")]
    public class CompanyList : AbstractList<Company>
    {

        public CompanyList()
        {
        }

        public CompanyList(System.Collections.Generic.IEnumerable<Company> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to Company, so a non-Company element throws
        /// InvalidCastException partway through and the earlier elements stay added. Null elements
        /// pass the cast.
        /// </summary>
        public CompanyList(System.Collections.IList list)
        {
            foreach (Company item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // This hook only detaches handlers from every non-null item. It neither raises
            // ListChanged nor sets IsModified.
            foreach (Company item in this.List)
                if (item != null)
                    item.Changed -= new Company.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Company item = value as Company;
            if (item != null)
            {
                // Removing before adding keeps a single subscription even if the item was already
                // attached.
                item.Changed -= new Company.ChangedHandler(Item_Changed);
                item.Changed += new Company.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Company src, Company.EventFlag flag)
        {
            switch (flag)
            {
                case Company.EventFlag.BeginEdit:
                    break;
                case Company.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Company.EventFlag.CancelEdit:
                    // A cancelled edit of the item held in newItem removes that item from the list
                    // again. Cancels on any other item change nothing.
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
            Company item = value as Company;
            if (item != null)
                item.Changed -= new Company.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same reference does nothing: no handler changes, no IsModified and
            // no event.
            if (oldValue == newValue)
                return;

            Company oldItem = oldValue as Company;
            Company newItem = newValue as Company;
            if (oldItem != null)
                oldItem.Changed -= new Company.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Company.ChangedHandler(Item_Changed);
                newItem.Changed += new Company.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
