/*
 * Keeps GoodsBizProperty items in a list and subscribes Item_Changed to each item's Changed event
 * while the item sits in the list. Inserting or setting a slot attaches the handler, and removing
 * or clearing detaches it. Structural edits set IsModified and raise the matching ListChanged
 * notice, while field flags from an item set IsModified and go to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsBizPropertyList")]
    public class GoodsBizPropertyList : AbstractList<GoodsBizProperty>
    {

        public GoodsBizPropertyList()
        {
        }

        public GoodsBizPropertyList(System.Collections.Generic.IEnumerable<GoodsBizProperty> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// foreach casts every element, so an element of another type throws InvalidCastException
        /// partway through, after earlier elements have been added; null elements are added as
        /// null.
        /// </summary>
        public GoodsBizPropertyList(System.Collections.IList list)
        {
            foreach (GoodsBizProperty item in list)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Detaches from every item before the clear so cleared items no longer set IsModified on
        /// this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsBizProperty item in this.List)
                if (item != null)
                    item.Changed -= new GoodsBizProperty.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsBizProperty item = value as GoodsBizProperty;
            if (item != null)
            {
                // Detaching first keeps a single subscription even when the item already carried
                // this list's handler.
                item.Changed -= new GoodsBizProperty.ChangedHandler(Item_Changed);
                item.Changed += new GoodsBizProperty.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsBizProperty src, GoodsBizProperty.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsBizProperty.EventFlag.BeginEdit:
                    break;
                case GoodsBizProperty.EventFlag.EndEdit:
                    // EndEdit on the instance held in newItem only clears that reference; the item
                    // stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsBizProperty.EventFlag.CancelEdit:
                    // CancelEdit on that same instance clears the reference and also takes the
                    // item out through List.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Every field flag marks the list modified and passes the changed item to
                // OnItemChange; BeginEdit is ignored.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsBizProperty item = value as GoodsBizProperty;
            if (item != null)
                item.Changed -= new GoodsBizProperty.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same instance back in its slot keeps the
            // subscription, leaves IsModified as it was and raises no event.
            if (oldValue == newValue)
                return;

            GoodsBizProperty oldItem = oldValue as GoodsBizProperty;
            GoodsBizProperty newItem = newValue as GoodsBizProperty;
            if (oldItem != null)
                oldItem.Changed -= new GoodsBizProperty.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsBizProperty.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsBizProperty.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
