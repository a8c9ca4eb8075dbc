/*
 * Keeps a list of RetailDeposit items wired to each item's Changed event, so that edits inside any
 * held item mark the list modified and reach OnItemChange. The insert, remove and set hooks attach
 * or detach the handler and raise ItemAdded, ItemDeleted or ItemChanged list notifications with
 * the affected index. Edit-step flags from an item are matched against newItem: ending that item's
 * edit releases it, and cancelling it also removes it from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDepositList")]
    public class RetailDepositList : AbstractList<RetailDeposit>
    {

        public RetailDepositList()
        {
        }

        /// <summary>
        /// Detaches the handler from every current item before the base clears them, so items
        /// dropped by Clear no longer report changes into this list; null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (RetailDeposit item in this.List)
                if (item != null)
                    item.Changed -= new RetailDeposit.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            RetailDeposit item = value as RetailDeposit;
            if (item != null)
            {
                // Removing before adding keeps exactly one subscription per item: removing a
                // handler that is not attached does nothing, and an item that was already
                // subscribed is not wired twice.
                item.Changed -= new RetailDeposit.ChangedHandler(Item_Changed);
                item.Changed += new RetailDeposit.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Receives every Changed event from held items; only field-change flags count as
        /// modifications, and the three edit flags never set IsModified.
        /// </summary>
        void Item_Changed(RetailDeposit src, RetailDeposit.EventFlag flag)
        {
            switch (flag)
            {
                case RetailDeposit.EventFlag.BeginEdit:
                    break;
                case RetailDeposit.EventFlag.EndEdit:
                    // Reference comparison ties the release of newItem to that exact instance, so
                    // an equal but distinct item that ends its edit leaves newItem in place.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case RetailDeposit.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Removing through List runs OnRemoveComplete, which detaches this handler
                        // and raises ItemDeleted, so a cancelled new item leaves no subscription
                        // behind.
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
            RetailDeposit item = value as RetailDeposit;
            if (item != null)
                item.Changed -= new RetailDeposit.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same instance at an index changes nothing, so no subscription is
            // touched and no ItemChanged event or modified flag is raised.
            if (oldValue == newValue)
                return;

            RetailDeposit oldItem = oldValue as RetailDeposit;
            RetailDeposit newItem = newValue as RetailDeposit;
            if (oldItem != null)
                oldItem.Changed -= new RetailDeposit.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new RetailDeposit.ChangedHandler(Item_Changed);
                newItem.Changed += new RetailDeposit.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
