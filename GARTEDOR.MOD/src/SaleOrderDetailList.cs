/**
 * 销售任务明细列表
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD.LinQ;

namespace GARTEDOR.MOD
{
    /// <summary>
    /// Sale order detail list that keeps each item's Changed event wired to Item_Changed while the
    /// item is in the list, so edits to any detail mark the list modified and raise ListChanged
    /// notifications.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.SaleOrderDetailList")]
    public class SaleOrderDetailList : AbstractList<SaleOrderDetail>
    {
        /// <summary>
        /// 加载入单中货品明细，并根据颜色、尺寸进行合并，数量以入单明细为准
        /// </summary>
        /// <param name="poSource">合并新增的货品明细</param>
        /// <param name="detailChanged">货品的监控事件处理器</param>
        public void Join(SaleOrderDetailList poSource, SaleOrderDetail.ChangedHandler detailChanged)
        {
            // Both lists are grouped by the pair GoodsNoOfG and Property1; detail rows within a
            // group are then matched by Color and SizeValue.
            var itSelf = this.GroupBy<SaleOrderDetail, CombineKey>(eachDetail => new CombineKey(eachDetail.GoodsNoOfG, eachDetail.Property1));
            var inputList = poSource.GroupBy<SaleOrderDetail, CombineKey>(eachDetail => new CombineKey(eachDetail.GoodsNoOfG, eachDetail.Property1));

            // For each group already here: if the source lacks the group, every row with that key
            // is removed; otherwise each row takes the Qty of the source row with the same color
            // and size, or 0 when none matches. Example: here red/M 5 and red/L 3, source red/M 2
            // gives red/M 2 and red/L 0.
            itSelf.Keys.ForEach(key => {
                if (!inputList.ContainsKey(key)) this.ReseveFor(eachDetail => { if (CombineKey.IsSame(key, eachDetail.GoodsNoOfG, eachDetail.Property1)) this.Remove(eachDetail); });
                else itSelf[key].ForEach(eachDetail => { var inputDetail = inputList[key].FirstOrDefault(itItem => eachDetail.Color == itItem.Color && eachDetail.SizeValue == itItem.SizeValue); eachDetail.Qty = inputDetail == null ? 0 : inputDetail.Qty; }); }); //查询表中存在表单中不存在则清零
            // Each source row either updates the matching existing row's Qty or is added as a
            // copy; whole groups absent here are copied row by row.
            inputList.Keys.ForEach(key => { inputList[key].ForEach(eachDetail => {
                if (itSelf.ContainsKey(key)) {
                var base_row = itSelf[key].FirstOrDefault(itItem => itItem.Color == eachDetail.Color && itItem.SizeValue == eachDetail.SizeValue);
                // The new row gets a fresh Guid DetailId and the caller's handler before
                // RaiseChanged, so detailChanged sees the FldQty change of the added row.
                if (base_row == null) { var row = new SaleOrderDetail(); row.Copy(eachDetail); row.DetailId = Guid.NewGuid().ToString(); row.Changed += detailChanged; row.Qty = eachDetail.Qty; row.RaiseChanged(SaleOrderDetail.EventFlag.FldQty); this.Add(row); } else { base_row.Qty = eachDetail.Qty; } }
                else { var row = new SaleOrderDetail(); row.Copy(eachDetail); row.DetailId = Guid.NewGuid().ToString(); row.Changed += detailChanged; row.Qty = eachDetail.Qty; row.RaiseChanged(SaleOrderDetail.EventFlag.FldQty); this.Add(row); }
            }); }); //表单存在，查询表不存在
        }
        /// <summary>
        /// Stops at the first detail whose Verify fails and returns its message; an empty list
        /// passes with err null.
        /// </summary>
        public bool VerifyEach(out string err)
        {
            foreach (var eachOrderDetail in this)  { if (!eachOrderDetail.Verify(out err)) return false; }
            err = null; return true;
        }
        public bool IsColorSizeValueProperty1Property2Property3GoodsIdDuplicate()
        {
            // Same check as the overload below, discarding which item was found.
            SaleOrderDetail duplicatedItem; return this.IsColorSizeValueProperty1Property2Property3GoodsIdDuplicate(out duplicatedItem);
        }
        public bool IsColorSizeValueProperty1Property2Property3GoodsIdDuplicate(out SaleOrderDetail obj)
        {
            // The key for comparison is the six values Color, SizeValue, Property1, Property2,
            // Property3 and GoodsId taken together.
            return this.IsDuplicate(out obj, item => new object[] { item.Color, item.SizeValue, item.Property1, item.Property2, item.Property3, item.GoodsId });
        }
        protected override void OnClear()
        {
            // Clearing detaches Item_Changed from every item so removed details stop marking this
            // list modified; null entries are skipped.
            foreach (var eachItem in List) { if (eachItem != null) ((SaleOrderDetail)eachItem).Changed -= Item_Changed; }
        }
        protected override void OnInsertComplete(int index, object value)
        {
            var item = value as SaleOrderDetail;
            // Detaching first keeps the handler from being attached twice when the same item is
            // inserted again.
            if (item != null) { item.Changed -= Item_Changed; item.Changed += Item_Changed; }
            IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }
        private void Item_Changed(SaleOrderDetail src, SaleOrderDetail.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit needs no bookkeeping here, since the pending item is only tracked
                // until the edit ends or is cancelled.
                case SaleOrderDetail.EventFlag.BeginEdit:
                    break;
                case SaleOrderDetail.EventFlag.EndEdit:
                    // A finished edit of the pending new item keeps it in the list and just stops
                    // tracking it.
                    if (object.ReferenceEquals(this.newItem, src)) this.newItem = null;
                    break;
                case SaleOrderDetail.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending new item drops it from the list.
                    if (object.ReferenceEquals(this.newItem, src)) { this.newItem = null; List.Remove(src); }
                    break;
                default:
                    // Any other change flag counts as a data edit and is forwarded through
                    // OnItemChange.
                    IsModified = true; OnItemChange(src);
                    break;
            }
        }
        protected override void OnRemoveComplete(int index, object value)
        {
            var item = value as SaleOrderDetail;
            if (item != null) item.Changed -= Item_Changed;
            IsModified = true;
            OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Setting an index to the same reference changes nothing, so no events are rewired or
            // raised.
            if (oldValue != newValue)
            {
                var oldItem = oldValue as SaleOrderDetail;
                var newItem = newValue as SaleOrderDetail;
                if (oldItem != null) oldItem.Changed -= Item_Changed;
                if (newItem != null) { newItem.Changed -= Item_Changed; newItem.Changed += Item_Changed; }
                IsModified = true;
                OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
            }
        }
    }
}
