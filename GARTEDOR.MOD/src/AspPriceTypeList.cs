/*
 * Keeps an ordered collection of AspPriceType records and relays their changes. Inserting or
 * replacing an item subscribes Item_Changed to its Changed event exactly once, and removing or
 * clearing unsubscribes it. Every structural change sets IsModified and raises ListChanged with
 * the index involved. Field changes inside an item set IsModified and go to OnItemChange. An
 * EndEdit or CancelEdit from the item held in newItem decides whether that item stays.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPriceTypeList")]
    public class AspPriceTypeList : AbstractList<AspPriceType>
    {

        public AspPriceTypeList()
        {
        }

        /// <summary>
        /// Detaches each non-null item so cleared items stop reaching Item_Changed. No list event
        /// or modified mark is raised here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspPriceType item in this.List)
                if (item != null)
                    item.Changed -= new AspPriceType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspPriceType item = value as AspPriceType;
            if (item != null)
            {
                // The detach before the attach keeps one subscription even if the same object is
                // inserted again.
                item.Changed -= new AspPriceType.ChangedHandler(Item_Changed);
                item.Changed += new AspPriceType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspPriceType src, AspPriceType.EventFlag flag)
        {
            switch (flag)
            {
                case AspPriceType.EventFlag.BeginEdit:
                    break;
                case AspPriceType.EventFlag.EndEdit:
                    // Ending an edit on the item held in newItem keeps it and clears the
                    // reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspPriceType.EventFlag.CancelEdit:
                    // Cancelling the edit on the item held in newItem drops it from the list.
                    // OnRemoveComplete then detaches it and reports ItemDeleted.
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
            // The handler is detached first, so the removed record no longer marks this list
            // modified when it changes later.
            AspPriceType item = value as AspPriceType;
            if (item != null)
                item.Changed -= new AspPriceType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference in the slot means nothing changed, so the method returns without
            // an event.
            if (oldValue == newValue)
                return;

            AspPriceType oldItem = oldValue as AspPriceType;
            AspPriceType newItem = newValue as AspPriceType;
            if (oldItem != null)
                oldItem.Changed -= new AspPriceType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspPriceType.ChangedHandler(Item_Changed);
                newItem.Changed += new AspPriceType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
