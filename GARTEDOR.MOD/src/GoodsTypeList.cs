/*
 * Keeps a bindable list of GoodsType items and passes each item's edit and change notices on to
 * the list's listeners. Every insert, replace or remove moves the item's Changed subscription,
 * sets IsModified and raises ListChanged with the affected index, while clearing only detaches
 * handlers. Item_Changed links row editing to the list: the pending item held in the inherited
 * newItem is committed on EndEdit and dropped on CancelEdit, and any other flag marks the list
 * modified and goes out through OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsTypeList")]
    public class GoodsTypeList : AbstractList<GoodsType>
    {

        public GoodsTypeList()
        {
        }

        public GoodsTypeList(System.Collections.Generic.IEnumerable<GoodsType> list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Elements are cast one at a time, so one that is not a GoodsType throws
        /// InvalidCastException partway through and leaves the earlier ones added; null elements
        /// pass the cast and are added.
        /// </summary>
        public GoodsTypeList(System.Collections.IList list)
        {
            foreach (GoodsType item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (GoodsType item in this.List)
                if (item != null)
                    item.Changed -= new GoodsType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsType item = value as GoodsType;
            if (item != null)
            {
                // Detaching first leaves exactly one handler on the item, even if it was already
                // subscribed.
                item.Changed -= new GoodsType.ChangedHandler(Item_Changed);
                item.Changed += new GoodsType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsType src, GoodsType.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsType.EventFlag.BeginEdit:
                    break;
                case GoodsType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsType.EventFlag.CancelEdit:
                    // Cancelling the pending item takes it out of the list; that removal runs
                    // OnRemoveComplete, which unsubscribes it and reports ItemDeleted.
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
            GoodsType item = value as GoodsType;
            if (item != null)
                item.Changed -= new GoodsType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Writing the same reference back to an index changes nothing, so no handler moves and
            // no event fires.
            if (oldValue == newValue)
                return;

            GoodsType oldItem = oldValue as GoodsType;
            // From here on, newItem names this local rather than the inherited field.
            GoodsType newItem = newValue as GoodsType;
            if (oldItem != null)
                oldItem.Changed -= new GoodsType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsType.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
