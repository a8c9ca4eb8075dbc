/*
 * Keeps a list of MonthlyStockDetail items subscribed to their Changed events, so that a field
 * change in any item sets IsModified and is forwarded to OnItemChange. Inserting or setting an
 * item hooks its event and raises a ListChanged notice at that index; removing or clearing unhooks
 * it. Item_Changed treats the edit flags apart: EndEdit on the item held in newItem only releases
 * that reference, and CancelEdit on it also removes the item from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.MonthlyStockDetailList")]
    public class MonthlyStockDetailList : AbstractList<MonthlyStockDetail>
    {

        public MonthlyStockDetailList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each non-null item; clearing raises no ListChanged here and leaves
            // IsModified unchanged.
            foreach (MonthlyStockDetail item in this.List)
                if (item != null)
                    item.Changed -= new MonthlyStockDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            MonthlyStockDetail item = value as MonthlyStockDetail;
            if (item != null)
            {
                // Detaching first leaves a single subscription even when the same item is inserted
                // again, so each change reaches Item_Changed once.
                item.Changed -= new MonthlyStockDetail.ChangedHandler(Item_Changed);
                item.Changed += new MonthlyStockDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(MonthlyStockDetail src, MonthlyStockDetail.EventFlag flag)
        {
            switch (flag)
            {
                case MonthlyStockDetail.EventFlag.BeginEdit:
                    break;
                case MonthlyStockDetail.EventFlag.EndEdit:
                    // Only the item held in newItem is affected; it stays in the list once its
                    // edit ends.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case MonthlyStockDetail.EventFlag.CancelEdit:
                    // Cancelling the edit of the item held in newItem removes it from the list;
                    // other cancels change nothing here.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags arrive here, and they alone mark the list modified and call
                // OnItemChange.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            MonthlyStockDetail item = value as MonthlyStockDetail;
            if (item != null)
                item.Changed -= new MonthlyStockDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same reference at the same index: nothing is rehooked, flagged or announced.
            if (oldValue == newValue)
                return;

            MonthlyStockDetail oldItem = oldValue as MonthlyStockDetail;
            // A local of the same name as the field; the newItem that Item_Changed compares is not
            // changed here.
            MonthlyStockDetail newItem = newValue as MonthlyStockDetail;
            if (oldItem != null)
                oldItem.Changed -= new MonthlyStockDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new MonthlyStockDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new MonthlyStockDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
