/*
 * Holds GoodsPriceAdjust items in order and ties each item's Changed event to the list. Handlers
 * are attached on insert or replace and detached on remove, replace or clear, so only current
 * members report in. Structural and field changes set IsModified and raise a list notification
 * with the affected index. During an edit, the newItem field marks a pending addition: EndEdit
 * accepts it and CancelEdit removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceAdjustList")]
    public class GoodsPriceAdjustList : AbstractList<GoodsPriceAdjust>
    {

        public GoodsPriceAdjustList()
        {
        }

        protected override void OnClear()
        {
            // Drops every subscription before the items leave; no list notification is raised from
            // here.
            foreach (GoodsPriceAdjust item in this.List)
                if (item != null)
                    item.Changed -= new GoodsPriceAdjust.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsPriceAdjust item = value as GoodsPriceAdjust;
            if (item != null)
            {
                // The detach-then-attach pair keeps an item from receiving Item_Changed twice when
                // it is inserted again.
                item.Changed -= new GoodsPriceAdjust.ChangedHandler(Item_Changed);
                item.Changed += new GoodsPriceAdjust.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Routes an item's event by flag: edit flags only settle the pending newItem, and field
        /// flags count as data changes.
        /// </summary>
        void Item_Changed(GoodsPriceAdjust src, GoodsPriceAdjust.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsPriceAdjust.EventFlag.BeginEdit:
                    break;
                case GoodsPriceAdjust.EventFlag.EndEdit:
                    // Ending the edit of the pending item commits it; only the tracking is
                    // cleared.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsPriceAdjust.EventFlag.CancelEdit:
                    // Cancelling the pending item's edit removes it, so an addition that is backed
                    // out leaves no row behind.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field changes flag the list as modified before OnItemChange is told which
                    // item changed.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // Unsubscribing here keeps removed items from still setting IsModified on this list.
            GoodsPriceAdjust item = value as GoodsPriceAdjust;
            if (item != null)
                item.Changed -= new GoodsPriceAdjust.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference in and out means nothing was replaced, so subscriptions stay and no
            // event is raised.
            if (oldValue == newValue)
                return;

            GoodsPriceAdjust oldItem = oldValue as GoodsPriceAdjust;
            GoodsPriceAdjust newItem = newValue as GoodsPriceAdjust;
            if (oldItem != null)
                oldItem.Changed -= new GoodsPriceAdjust.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsPriceAdjust.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsPriceAdjust.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
