/*
 * Tracks ROSale001 rows. Inserting or replacing a row hooks Item_Changed to its Changed event, and
 * removing or clearing unhooks it. Every insert, remove or replace sets IsModified and raises
 * ListChanged for the affected index. Field changes on a row are reported through OnItemChange,
 * and the edit cycle of the row held in newItem decides whether that row stays in the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale001List")]
    public class ROSale001List : AbstractList<ROSale001>
    {

        public ROSale001List()
        {
        }

        /// <summary>
        /// Unhooks every row before the rows are cleared, so none keeps calling into this list. No
        /// flag or event is raised here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ROSale001 item in this.List)
                if (item != null)
                    item.Changed -= new ROSale001.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ROSale001 item = value as ROSale001;
            if (item != null)
            {
                item.Changed -= new ROSale001.ChangedHandler(Item_Changed);
                // The -= first makes the subscription idempotent, so re-inserting a row that is
                // already hooked still leaves exactly one handler.
                item.Changed += new ROSale001.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(ROSale001 src, ROSale001.EventFlag flag)
        {
            switch (flag)
            {
                case ROSale001.EventFlag.BeginEdit:
                    break;
                case ROSale001.EventFlag.EndEdit:
                    // EndEdit on the row held in newItem clears newItem and keeps the row.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ROSale001.EventFlag.CancelEdit:
                    // CancelEdit on that row clears newItem and removes the row from the list.
                    // Other rows are unaffected.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // FldDetailId and FldVersion changes land here.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ROSale001 item = value as ROSale001;
            if (item != null)
                item.Changed -= new ROSale001.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: storing the same row again returns early.
            if (oldValue == newValue)
                return;

            ROSale001 oldItem = oldValue as ROSale001;
            // Local variable for the incoming row. It shadows the newItem used by Item_Changed.
            ROSale001 newItem = newValue as ROSale001;
            if (oldItem != null)
                oldItem.Changed -= new ROSale001.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ROSale001.ChangedHandler(Item_Changed);
                newItem.Changed += new ROSale001.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
