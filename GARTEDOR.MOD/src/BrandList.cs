/*
 * Keeps a list of Brand objects hooked to their Changed events, so a field edit in any item marks
 * the list modified and is passed on through OnItemChange. Every insert, removal or replacement
 * raises a matching ListChanged notification. Handlers are attached when an item enters the list
 * and detached when it leaves or the list is cleared. Item_Changed also settles the pending
 * newItem: EndEdit keeps it and CancelEdit removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BrandList")]
    public class BrandList : AbstractList<Brand>
    {

        public BrandList()
        {
        }

        public BrandList(System.Collections.Generic.IEnumerable<Brand> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// The foreach casts each element to Brand, so a non-Brand element throws
        /// InvalidCastException part way through and leaves the earlier items added; null elements
        /// are added as null.
        /// </summary>
        public BrandList(System.Collections.IList list)
        {
            foreach (Brand item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (Brand item in this.List)
                if (item != null)
                    item.Changed -= new Brand.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Brand item = value as Brand;
            if (item != null)
            {
                // Removing first keeps exactly one subscription even when the same Brand is
                // inserted twice, so one change is never reported twice.
                item.Changed -= new Brand.ChangedHandler(Item_Changed);
                item.Changed += new Brand.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Brand src, Brand.EventFlag flag)
        {
            switch (flag)
            {
                case Brand.EventFlag.BeginEdit:
                    break;
                case Brand.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled edit of the pending new item drops it from the list, which runs
                // OnRemoveComplete and detaches its handler.
                case Brand.EventFlag.CancelEdit:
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
            Brand item = value as Brand;
            if (item != null)
                item.Changed -= new Brand.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back changes nothing, so no handlers move and no event is
            // raised.
            if (oldValue == newValue)
                return;

            Brand oldItem = oldValue as Brand;
            Brand newItem = newValue as Brand;
            if (oldItem != null)
                oldItem.Changed -= new Brand.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Brand.ChangedHandler(Item_Changed);
                newItem.Changed += new Brand.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
