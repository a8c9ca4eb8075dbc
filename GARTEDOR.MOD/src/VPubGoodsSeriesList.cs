/*
 * Keeps a typed list of VPubGoodsSeries items hooked to each item's Changed event, so that edits
 * inside an item and edits to the list both mark the list modified. An insert or a replacement
 * attaches Item_Changed to the incoming item, and a removal or a clear detaches it. Each insert,
 * removal or replacement sets IsModified and raises ListChanged with the affected index.
 * Item_Changed settles the pending newItem held by the base list: EndEdit keeps it, CancelEdit
 * takes it back out, and any other flag counts as a field change.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsSeriesList")]
    public class VPubGoodsSeriesList : AbstractList<VPubGoodsSeries>
    {

        public VPubGoodsSeriesList()
        {
        }

        protected override void OnClear()
        {
            // Runs for a clear and only detaches handlers, skipping null entries. It neither sets
            // IsModified nor raises ListChanged.
            foreach (VPubGoodsSeries item in this.List)
                if (item != null)
                    item.Changed -= new VPubGoodsSeries.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            VPubGoodsSeries item = value as VPubGoodsSeries;
            if (item != null)
            {
                // Removing before adding leaves an already subscribed item with exactly one
                // subscription, so each field change reaches this list once.
                item.Changed -= new VPubGoodsSeries.ChangedHandler(Item_Changed);
                item.Changed += new VPubGoodsSeries.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VPubGoodsSeries src, VPubGoodsSeries.EventFlag flag)
        {
            switch (flag)
            {
                case VPubGoodsSeries.EventFlag.BeginEdit:
                    break;
                case VPubGoodsSeries.EventFlag.EndEdit:
                    // Only the instance the base list holds as newItem gets special handling; an
                    // EndEdit from any other item does nothing here.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case VPubGoodsSeries.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        // newItem is cleared before Remove. The removal then runs
                        // OnRemoveComplete, which unsubscribes the item, sets IsModified and
                        // raises ItemDeleted at the item's old index.
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any flag other than the three edit flags is a field change, so the list is
                    // marked modified and OnItemChange is given the changed item.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VPubGoodsSeries item = value as VPubGoodsSeries;
            if (item != null)
                item.Changed -= new VPubGoodsSeries.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison on object. Storing the same instance back at its
            // index raises nothing and leaves IsModified untouched.
            if (oldValue == newValue)
                return;

            VPubGoodsSeries oldItem = oldValue as VPubGoodsSeries;
            // This local shadows the newItem field that Item_Changed uses, so a replacement never
            // affects the pending new item.
            VPubGoodsSeries newItem = newValue as VPubGoodsSeries;
            if (oldItem != null)
                oldItem.Changed -= new VPubGoodsSeries.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VPubGoodsSeries.ChangedHandler(Item_Changed);
                newItem.Changed += new VPubGoodsSeries.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
