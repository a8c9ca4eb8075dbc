/*
 * Keeps GoodsPriceQuery rows in order and follows their Changed events. Handlers attach on insert
 * or replace and detach on remove, replace or clear, so only members affect the list. Structural
 * changes set IsModified and raise ListChanged with the index. A pending newItem is committed by
 * EndEdit or withdrawn by CancelEdit, and field events reach OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceQueryList")]
    public class GoodsPriceQueryList : AbstractList<GoodsPriceQuery>
    {

        public GoodsPriceQueryList()
        {
        }

        protected override void OnClear()
        {
            // Releases every row's subscription before the clear; the list raises nothing here.
            foreach (GoodsPriceQuery item in this.List)
                if (item != null)
                    item.Changed -= new GoodsPriceQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsPriceQuery item = value as GoodsPriceQuery;
            if (item != null)
            {
                // The -= before += guarantees a single subscription per row.
                item.Changed -= new GoodsPriceQuery.ChangedHandler(Item_Changed);
                item.Changed += new GoodsPriceQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Settles the pending newItem on edit events and treats FldGoodsId or FldPrice as data
        /// changes.
        /// </summary>
        void Item_Changed(GoodsPriceQuery src, GoodsPriceQuery.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsPriceQuery.EventFlag.BeginEdit:
                    break;
                case GoodsPriceQuery.EventFlag.EndEdit:
                    // The pending row is accepted once its edit ends.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsPriceQuery.EventFlag.CancelEdit:
                    // A pending row whose edit is cancelled is removed, and newItem is cleared
                    // first.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Marks the list modified whenever a member's goods id or price changes.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            // Removed rows are unhooked so they no longer reach Item_Changed.
            GoodsPriceQuery item = value as GoodsPriceQuery;
            if (item != null)
                item.Changed -= new GoodsPriceQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // No replacement took place when both references match, so the method exits before
            // touching handlers.
            if (oldValue == newValue)
                return;

            GoodsPriceQuery oldItem = oldValue as GoodsPriceQuery;
            GoodsPriceQuery newItem = newValue as GoodsPriceQuery;
            if (oldItem != null)
                oldItem.Changed -= new GoodsPriceQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsPriceQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsPriceQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
