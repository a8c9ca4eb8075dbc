/*
 * Holds StoIoDetail rows and keeps one Changed subscription per row, dropped again on remove or
 * clear. Edit flags settle newItem, and all other flags mark the list modified. On top of that, it
 * validates every row, reports rows that share goods, colour, size and the three properties, and
 * can refill itself from another list while attaching a caller's handler to each row.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoDetailList")]
    public class StoIoDetailList : AbstractList<StoIoDetail>
    {

        public StoIoDetailList()
        {
        }

        /// <summary>
        /// Stops at the first row whose Verify fails and returns that row's message; an empty list,
        /// or one where every row passes, returns true with err null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (StoIoDetail entity in this)
            {
                if (!entity.Verify(out err))
                    return false;
            }
            err = null;
            return true;
        }

        public bool IsGoodsIdColorSizeValueProperty1Property2Property3Duplicate()
        {
            StoIoDetail obj;
            return IsGoodsIdColorSizeValueProperty1Property2Property3Duplicate(out obj);
        }

        public bool IsGoodsIdColorSizeValueProperty1Property2Property3Duplicate(out StoIoDetail obj)
        {
            // Two rows count as duplicates only when all six key values match; obj receives
            // whatever base.IsDuplicate reports for the clash.
            return base.IsDuplicate(out obj, item => new object[] { item.GoodsId, item.Color, item.SizeValue, item.Property1, item.Property2, item.Property3 });
        }

        /// <summary>
        /// 以 source 的明细取代本集合的内容, 并给每项挂上 handler。
        /// </summary>
        public void Join(StoIoDetailList source, StoIoDetail.ChangedHandler handler)
        {
            // Clearing first detaches this list's own handler from the old rows before the source
            // rows are added.
            Clear();
            foreach (StoIoDetail item in source)
            {
                // The caller's handler is removed and then added, so a row joined twice still
                // calls it once. Add then attaches this list's own handler as well. The rows are
                // shared with source by reference, not copied, and a null source throws in the
                // foreach.
                item.Changed -= handler;
                item.Changed += handler;
                Add(item);
            }
        }

        protected override void OnClear()
        {
            foreach (StoIoDetail item in this.List)
                if (item != null)
                    item.Changed -= new StoIoDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StoIoDetail item = value as StoIoDetail;
            if (item != null)
            {
                item.Changed -= new StoIoDetail.ChangedHandler(Item_Changed);
                item.Changed += new StoIoDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoDetail.EventFlag.BeginEdit:
                    break;
                case StoIoDetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StoIoDetail.EventFlag.CancelEdit:
                    // A cancelled edit on the row held in newItem discards that row. newItem is
                    // cleared first, then the removal runs through OnRemoveComplete, which
                    // detaches the handler and raises ItemDeleted.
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
            StoIoDetail item = value as StoIoDetail;
            if (item != null)
                item.Changed -= new StoIoDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting an index to the same instance does nothing: there is no resubscription, no
            // modified flag and no event.
            if (oldValue == newValue)
                return;

            StoIoDetail oldItem = oldValue as StoIoDetail;
            StoIoDetail newItem = newValue as StoIoDetail;
            if (oldItem != null)
                oldItem.Changed -= new StoIoDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StoIoDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new StoIoDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
