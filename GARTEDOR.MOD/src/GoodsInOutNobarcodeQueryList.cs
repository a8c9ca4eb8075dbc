/*
 * Holds GoodsInOutNobarcodeQuery items and keeps exactly one Changed subscription on every item it
 * contains, so that edits inside an item flow back into the list. The insert, replace and remove
 * hooks attach or detach Item_Changed, set IsModified and raise the matching ListChanged notice
 * with the affected index. Item_Changed handles the item's edit-cycle flags by checking the
 * inherited newItem reference. Ending the edit of that item clears newItem, and cancelling it also
 * takes the item out of the list. Any other flag marks the list modified and passes the item to
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsInOutNobarcodeQueryList")]
    public class GoodsInOutNobarcodeQueryList : AbstractList<GoodsInOutNobarcodeQuery>
    {

        public GoodsInOutNobarcodeQueryList()
        {
        }

        protected override void OnClear()
        {
            foreach (GoodsInOutNobarcodeQuery item in this.List)
                if (item != null)
                    item.Changed -= new GoodsInOutNobarcodeQuery.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsInOutNobarcodeQuery item = value as GoodsInOutNobarcodeQuery;
            if (item != null)
            {
                // Unsubscribing first means an item inserted a second time still ends up with one
                // handler, not two, so each of its changes is handled once.
                item.Changed -= new GoodsInOutNobarcodeQuery.ChangedHandler(Item_Changed);
                item.Changed += new GoodsInOutNobarcodeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(GoodsInOutNobarcodeQuery src, GoodsInOutNobarcodeQuery.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsInOutNobarcodeQuery.EventFlag.BeginEdit:
                    break;
                case GoodsInOutNobarcodeQuery.EventFlag.EndEdit:
                    // Only the item currently held in newItem is affected; EndEdit on any other
                    // item changes nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsInOutNobarcodeQuery.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // A pending item whose edit is cancelled is discarded entirely. Removing
                        // it through List runs the remove hook, which detaches this handler and
                        // reports ItemDeleted.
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
            GoodsInOutNobarcodeQuery item = value as GoodsInOutNobarcodeQuery;
            if (item != null)
                item.Changed -= new GoodsInOutNobarcodeQuery.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison: writing the same object back into its slot does
            // nothing, with no event and no change to IsModified.
            if (oldValue == newValue)
                return;

            GoodsInOutNobarcodeQuery oldItem = oldValue as GoodsInOutNobarcodeQuery;
            GoodsInOutNobarcodeQuery newItem = newValue as GoodsInOutNobarcodeQuery;
            if (oldItem != null)
                oldItem.Changed -= new GoodsInOutNobarcodeQuery.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsInOutNobarcodeQuery.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsInOutNobarcodeQuery.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
