/*
 * Keeps GoodsPriceTendTowards items in an ordered collection and subscribes to each item's Changed
 * event while it is a member. Inserts and replacements attach Item_Changed, and removals,
 * replacements and clears detach it. Every structural change sets IsModified and raises
 * ListChanged with the affected index. Because the item type raises only edit flags, item events
 * serve to commit or withdraw the pending newItem rather than to report field edits.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceTendTowardsList")]
    public class GoodsPriceTendTowardsList : AbstractList<GoodsPriceTendTowards>
    {

        public GoodsPriceTendTowardsList()
        {
        }

        protected override void OnClear()
        {
            // Detaches every member before the clear so that none keeps a handler on this list.
            foreach (GoodsPriceTendTowards item in this.List)
                if (item != null)
                    item.Changed -= new GoodsPriceTendTowards.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsPriceTendTowards item = value as GoodsPriceTendTowards;
            if (item != null)
            {
                // Removing before adding prevents a duplicate subscription if the instance was
                // already attached.
                item.Changed -= new GoodsPriceTendTowards.ChangedHandler(Item_Changed);
                item.Changed += new GoodsPriceTendTowards.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Items of this type raise only BeginEdit, CancelEdit and EndEdit, so in practice the edit
        /// cases decide the outcome here.
        /// </summary>
        void Item_Changed(GoodsPriceTendTowards src, GoodsPriceTendTowards.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsPriceTendTowards.EventFlag.BeginEdit:
                    break;
                case GoodsPriceTendTowards.EventFlag.EndEdit:
                    // EndEdit on the pending item accepts it into the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsPriceTendTowards.EventFlag.CancelEdit:
                    // CancelEdit on the pending item removes it through List.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Would mark the list modified and report the item if a non-edit flag ever
                    // arrived.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // Unsubscribing keeps a removed item from reaching Item_Changed again.
            GoodsPriceTendTowards item = value as GoodsPriceTendTowards;
            if (item != null)
                item.Changed -= new GoodsPriceTendTowards.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Matching references mean the same item was stored again, so nothing changes and no
            // event is raised.
            if (oldValue == newValue)
                return;

            GoodsPriceTendTowards oldItem = oldValue as GoodsPriceTendTowards;
            // The local is the incoming item, separate from the newItem field used during edits.
            GoodsPriceTendTowards newItem = newValue as GoodsPriceTendTowards;
            if (oldItem != null)
                oldItem.Changed -= new GoodsPriceTendTowards.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsPriceTendTowards.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsPriceTendTowards.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
