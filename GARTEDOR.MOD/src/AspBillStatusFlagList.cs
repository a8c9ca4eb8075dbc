/*
 * Keeps a typed list of AspBillStatusFlag items and listens to each item's Changed event while it
 * is held. Inserts, replacements and removals attach or detach Item_Changed, set IsModified and
 * raise ListChanged at the index involved. Because the item type has only edit flags, Item_Changed
 * here mainly settles the pending newItem: EndEdit keeps it, CancelEdit removes it from the list
 * again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspBillStatusFlagList")]
    public class AspBillStatusFlagList : AbstractList<AspBillStatusFlag>
    {

        public AspBillStatusFlagList()
        {
        }

        /// <summary>
        /// Handlers are detached before the items go, so cleared items no longer call into this
        /// list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (AspBillStatusFlag item in this.List)
                if (item != null)
                    item.Changed -= new AspBillStatusFlag.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            AspBillStatusFlag item = value as AspBillStatusFlag;
            if (item != null)
            {
                // The remove-then-add pair keeps a single subscription even if this item is
                // already attached.
                item.Changed -= new AspBillStatusFlag.ChangedHandler(Item_Changed);
                item.Changed += new AspBillStatusFlag.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(AspBillStatusFlag src, AspBillStatusFlag.EventFlag flag)
        {
            switch (flag)
            {
                case AspBillStatusFlag.EventFlag.BeginEdit:
                    break;
                case AspBillStatusFlag.EventFlag.EndEdit:
                    // Only the pending new item is committed; other items ending an edit are
                    // ignored.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case AspBillStatusFlag.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before the removal, and the removal then runs
                        // OnRemoveComplete, which detaches the handler and raises ItemDeleted.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Reached only by flags other than the three edit flags.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            AspBillStatusFlag item = value as AspBillStatusFlag;
            if (item != null)
                item.Changed -= new AspBillStatusFlag.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references, so storing the same item again raises nothing.
            if (oldValue == newValue)
                return;

            AspBillStatusFlag oldItem = oldValue as AspBillStatusFlag;
            // Local variable, separate from the newItem field used by Item_Changed.
            AspBillStatusFlag newItem = newValue as AspBillStatusFlag;
            if (oldItem != null)
                oldItem.Changed -= new AspBillStatusFlag.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new AspBillStatusFlag.ChangedHandler(Item_Changed);
                newItem.Changed += new AspBillStatusFlag.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
