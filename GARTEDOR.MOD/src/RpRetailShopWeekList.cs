/*
 * Keeps a list of RpRetailShopWeek rows and ties each held row's Changed event to Item_Changed.
 * Subscriptions follow membership: added on insert or slot assignment, dropped on removal,
 * replacement or clear. Edit flags resolve the pending newItem, which EndEdit keeps and CancelEdit
 * removes, and any other flag sets IsModified and reaches OnItemChange. Each insert, removal and
 * replacement sets IsModified and raises OnListChanged with the affected index.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailShopWeekList")]
    public class RpRetailShopWeekList : AbstractList<RpRetailShopWeek>
    {

        public RpRetailShopWeekList()
        {
        }

        protected override void OnClear()
        {
            // Rows leaving through the clear are unhooked so they stop calling Item_Changed.
            foreach (RpRetailShopWeek item in this.List)
                if (item != null)
                    item.Changed -= new RpRetailShopWeek.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RpRetailShopWeek item = value as RpRetailShopWeek;
            if (item != null)
            {
                // Removing before adding keeps a row from being subscribed twice.
                item.Changed -= new RpRetailShopWeek.ChangedHandler(Item_Changed);
                item.Changed += new RpRetailShopWeek.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Reacts to a row's Changed flag; BeginEdit needs no action, and only the row in newItem
        /// is affected by EndEdit or CancelEdit.
        /// </summary>
        void Item_Changed(RpRetailShopWeek src, RpRetailShopWeek.EventFlag flag)
        {
            switch (flag)
            {
                case RpRetailShopWeek.EventFlag.BeginEdit:
                    break;
                case RpRetailShopWeek.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RpRetailShopWeek.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // The pending reference is cleared before List.Remove, so the cancelled
                        // row is no longer treated as new while it is removed.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Remaining flags count as a data change of the list.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            RpRetailShopWeek item = value as RpRetailShopWeek;
            if (item != null)
                item.Changed -= new RpRetailShopWeek.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance written back into its slot changes nothing.
            if (oldValue == newValue)
                return;

            RpRetailShopWeek oldItem = oldValue as RpRetailShopWeek;
            // These locals refer only to the old and new slot values of this call.
            RpRetailShopWeek newItem = newValue as RpRetailShopWeek;
            if (oldItem != null)
                oldItem.Changed -= new RpRetailShopWeek.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RpRetailShopWeek.ChangedHandler(Item_Changed);
                newItem.Changed += new RpRetailShopWeek.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
