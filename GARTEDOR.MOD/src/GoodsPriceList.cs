/*
 * Maintains an ordered list of GoodsPrice items whose own Changed events feed into the list's
 * state. Subscriptions follow membership: attached on insert or replace, detached on remove,
 * replace or clear. Each structural change sets IsModified and raises a ListChanged notification
 * naming the index and kind of change. Edit events decide the fate of the pending newItem, and
 * field events are forwarded to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceList")]
    public class GoodsPriceList : AbstractList<GoodsPrice>
    {

        public GoodsPriceList()
        {
        }

        protected override void OnClear()
        {
            // Unsubscribes all current items ahead of the clear; no notification is sent from this
            // hook.
            foreach (GoodsPrice item in this.List)
                if (item != null)
                    item.Changed -= new GoodsPrice.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsPrice item = value as GoodsPrice;
            if (item != null)
            {
                // Detaching first keeps one handler per item even after repeated inserts of the
                // same instance.
                item.Changed -= new GoodsPrice.ChangedHandler(Item_Changed);
                item.Changed += new GoodsPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit events matter only for the item tracked as newItem; all other flags are field
        /// edits.
        /// </summary>
        void Item_Changed(GoodsPrice src, GoodsPrice.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsPrice.EventFlag.BeginEdit:
                    break;
                case GoodsPrice.EventFlag.EndEdit:
                    // EndEdit on the pending item confirms it as a normal member.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsPrice.EventFlag.CancelEdit:
                    // CancelEdit on the pending item withdraws the addition entirely.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // A field edit marks the list as modified and reports the item through
                    // OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsPrice item = value as GoodsPrice;
            // Cuts the link to the removed item so that its later changes are ignored.
            if (item != null)
                item.Changed -= new GoodsPrice.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same instance is a no-op: no handler churn and no ItemChanged.
            if (oldValue == newValue)
                return;

            GoodsPrice oldItem = oldValue as GoodsPrice;
            GoodsPrice newItem = newValue as GoodsPrice;
            if (oldItem != null)
                oldItem.Changed -= new GoodsPrice.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsPrice.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsPrice.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
