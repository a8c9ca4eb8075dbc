/*
 * Keeps a list of StockImport records hooked to their Changed events and reports list operations
 * as ListChanged events. Inserting or assigning a record attaches Item_Changed exactly once;
 * removing, replacing or clearing detaches it. Field changes on a record mark the list modified
 * and go to OnItemChange. EndEdit and CancelEdit on the pending newItem either keep it or take it
 * back out.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockImportList")]
    public class StockImportList : AbstractList<StockImport>
    {

        public StockImportList()
        {
        }

        protected override void OnClear()
        {
            // Must see the records before the list is emptied, since it walks this.List to unhook
            // them. It does not set IsModified.
            foreach (StockImport item in this.List)
                if (item != null)
                    item.Changed -= new StockImport.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            StockImport item = value as StockImport;
            if (item != null)
            {
                // The paired -= and += guarantee a single handler per record even when the same
                // instance is inserted again.
                item.Changed -= new StockImport.ChangedHandler(Item_Changed);
                item.Changed += new StockImport.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(StockImport src, StockImport.EventFlag flag)
        {
            switch (flag)
            {
                case StockImport.EventFlag.BeginEdit:
                    break;
                case StockImport.EventFlag.EndEdit:
                    // A committed edit on the pending record just releases it as newItem.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case StockImport.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Only the pending new record is removed on cancel; cancelling an edit on
                        // an existing record leaves it in the list with its restored values.
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Field flags such as FldQty land here.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            StockImport item = value as StockImport;
            if (item != null)
                item.Changed -= new StockImport.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference check: reassigning the same record is a no-op.
            if (oldValue == newValue)
                return;

            StockImport oldItem = oldValue as StockImport;
            // A local that hides the newItem field; the pending record is not affected by a set.
            StockImport newItem = newValue as StockImport;
            if (oldItem != null)
                oldItem.Changed -= new StockImport.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new StockImport.ChangedHandler(Item_Changed);
                newItem.Changed += new StockImport.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
