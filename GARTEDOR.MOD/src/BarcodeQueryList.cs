/*
 * Keeps a list of BarcodeQuery objects and subscribes Item_Changed to each member's Changed event.
 * The insert, remove and set hooks add or drop that subscription and raise ItemAdded, ItemDeleted
 * or ItemChanged with the index; clearing the list unsubscribes every member. Item_Changed
 * forwards field changes to OnItemChange. For the pending newItem, it also ends or undoes the
 * addition on EndEdit or CancelEdit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// java-source-file-name: BarcodeQueryList.java<br/>
    /// java-class-name: GARTEDOR.MOD.BarcodeQueryList<br/>
    /// </summary>
    [JavaClass("GARTEDOR.MOD.BarcodeQueryList")]
    public class BarcodeQueryList : AbstractList<BarcodeQuery>
    {
        #region constructor

        public BarcodeQueryList() { }

        public BarcodeQueryList(System.Collections.Generic.IEnumerable<BarcodeQuery> list)
        {
            base.AddRange(list);
        }

        /// <summary>
        /// Each element is cast to BarcodeQuery, so an element of any other type throws
        /// InvalidCastException. A null element passes the cast and is added.
        /// </summary>
        public BarcodeQueryList(System.Collections.IList list)
        {
            foreach(Object o in list)
            {
                base.Add((BarcodeQuery)o);
            }
        }

        #endregion constructor

        /// <summary>
        /// Unsubscribes each non-null member, so objects that are cleared from the list no longer
        /// call back into it.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BarcodeQuery item in base.List)
            {
                if (item != null)
                    item.Changed -= this.Item_Changed;
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BarcodeQuery b = value as BarcodeQuery;
            if (b != null)
                b.Changed += this.Item_Changed;

            OnListChanged(
                new ListChangedEventArgs(ListChangedType.ItemAdded, index)
            );
        }

        private void Item_Changed(BarcodeQuery src, BarcodeQuery.EventFlag flag)
        {

            switch (flag)
            {
                case BarcodeQuery.EventFlag.BeginEdit:
                    // do nothing
                    break;

                case BarcodeQuery.EventFlag.EndEdit:
                    if (Object.ReferenceEquals(this.newItem, src))
                        this.newItem = null;
                    break;

                // An item still pending as newItem is removed from the list when its edit is
                // cancelled, which undoes an addition that was never committed.
                case BarcodeQuery.EventFlag.CancelEdit:
                    if (Object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                        base.List.Remove(src);
                    }
                    break;

                // Every field flag becomes an item-change notice through OnItemChange.
                default:
                    base.OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BarcodeQuery b = value as BarcodeQuery;
            if (b != null)
                b.Changed -= this.Item_Changed;

            OnListChanged(
                new ListChangedEventArgs(ListChangedType.ItemDeleted, index)
                );
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so replacing an item with itself changes no
            // subscription and raises nothing.
            if (oldValue != newValue)
            {
                BarcodeQuery b1 = oldValue as BarcodeQuery;
                BarcodeQuery b2 = newValue as BarcodeQuery;
                if (b1 != null)
                    b1.Changed -= this.Item_Changed;
                if (b2 != null)
                    b2.Changed += this.Item_Changed;
                OnListChanged(
                    new ListChangedEventArgs(ListChangedType.ItemChanged, index)
                );
            }
        }
    }
}
