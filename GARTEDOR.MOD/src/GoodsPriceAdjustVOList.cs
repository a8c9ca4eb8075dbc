/*
 * Keeps an ordered collection of GoodsPriceAdjustVO objects and listens to each one's Changed
 * event. Inserting or replacing an item attaches Item_Changed, and removing, replacing or clearing
 * detaches it. Every structural change sets IsModified and raises ListChanged with the index. Item
 * edit events resolve the pending newItem: EndEdit commits it and CancelEdit removes it. Field
 * events mark the list modified and go to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceAdjustVOList")]
    public class GoodsPriceAdjustVOList : AbstractList<GoodsPriceAdjustVO>
    {

        public GoodsPriceAdjustVOList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each member before the collection is emptied, so cleared objects stop
            // reporting into this list.
            foreach (GoodsPriceAdjustVO item in this.List)
                if (item != null)
                    item.Changed -= new GoodsPriceAdjustVO.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsPriceAdjustVO item = value as GoodsPriceAdjustVO;
            if (item != null)
            {
                // Removing first makes the subscription idempotent, avoiding double handling for
                // one event.
                item.Changed -= new GoodsPriceAdjustVO.ChangedHandler(Item_Changed);
                item.Changed += new GoodsPriceAdjustVO.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Receives flags raised by GoodsPriceAdjustVO.OnChange; the Fld* flags fall through to the
        /// default branch.
        /// </summary>
        void Item_Changed(GoodsPriceAdjustVO src, GoodsPriceAdjustVO.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsPriceAdjustVO.EventFlag.BeginEdit:
                    break;
                case GoodsPriceAdjustVO.EventFlag.EndEdit:
                    // Committing the pending row just ends its tracking.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsPriceAdjustVO.EventFlag.CancelEdit:
                    // A cancelled pending row is taken out through List; rows that were already
                    // committed stay even when their edit is cancelled.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any field change on a member counts as a change to the list.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            GoodsPriceAdjustVO item = value as GoodsPriceAdjustVO;
            // Detaching here prevents a removed object from still setting IsModified on this list.
            if (item != null)
                item.Changed -= new GoodsPriceAdjustVO.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Identical references mean no swap happened, so handlers stay and no ItemChanged is
            // sent.
            if (oldValue == newValue)
                return;

            GoodsPriceAdjustVO oldItem = oldValue as GoodsPriceAdjustVO;
            // Local for the incoming object, separate from the newItem field.
            GoodsPriceAdjustVO newItem = newValue as GoodsPriceAdjustVO;
            if (oldItem != null)
                oldItem.Changed -= new GoodsPriceAdjustVO.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsPriceAdjustVO.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsPriceAdjustVO.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
