/*
 * Keeps ReportTemplate items in a list. Item_Changed is attached to each item's Changed event on
 * insert or set, and detached on remove, replace and clear. Item field changes mark the list
 * modified and call OnItemChange. Inserts, removals and replacements mark it modified and call
 * OnListChanged with ItemAdded, ItemDeleted or ItemChanged at the index. Ending the edit of the
 * pending newItem commits it, and cancelling that edit removes it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReportTemplateList")]
    public class ReportTemplateList : AbstractList<ReportTemplate>
    {

        public ReportTemplateList()
        {
        }

        /// <summary>
        /// Detaches handlers while the items are still present; clearing marks nothing modified
        /// here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ReportTemplate item in this.List)
                if (item != null)
                    item.Changed -= new ReportTemplate.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ReportTemplate item = value as ReportTemplate;
            if (item != null)
            {
                // Detaching first means a repeated insert of one item still leaves a single
                // handler.
                item.Changed -= new ReportTemplate.ChangedHandler(Item_Changed);
                item.Changed += new ReportTemplate.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ReportTemplate src, ReportTemplate.EventFlag flag)
        {
            switch (flag)
            {
                case ReportTemplate.EventFlag.BeginEdit:
                    break;
                case ReportTemplate.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ReportTemplate.EventFlag.CancelEdit:
                    // Only the pending new item is removed on cancel; any other item just restores
                    // its own fields.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // The removal runs OnRemoveComplete, which detaches this handler and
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
            ReportTemplate item = value as ReportTemplate;
            if (item != null)
                item.Changed -= new ReportTemplate.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // If the reference is the same, no events are raised and IsModified is unchanged.
            if (oldValue == newValue)
                return;

            ReportTemplate oldItem = oldValue as ReportTemplate;
            // This local name hides the newItem field, so the pending item is unaffected.
            ReportTemplate newItem = newValue as ReportTemplate;
            if (oldItem != null)
                oldItem.Changed -= new ReportTemplate.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ReportTemplate.ChangedHandler(Item_Changed);
                newItem.Changed += new ReportTemplate.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
