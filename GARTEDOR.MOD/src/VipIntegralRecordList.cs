/*
 * Keeps a list of VipIntegralRecord items hooked to their Changed events so the list follows each
 * record's edit lifecycle. The insert, set and remove hooks attach or detach the handler, set
 * IsModified and raise the matching ListChangedType with the index. OnClear detaches every handler
 * first. Item_Changed releases the item held in newItem on EndEdit and removes it on CancelEdit.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipIntegralRecordList")]
    public class VipIntegralRecordList : AbstractList<VipIntegralRecord>
    {

        public VipIntegralRecordList()
        {
        }

        protected override void OnClear()
        {
            foreach (VipIntegralRecord item in this.List)
                if (item != null)
                    item.Changed -= new VipIntegralRecord.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// The -= then += pair avoids a double subscription when an already hooked record is
        /// inserted.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            VipIntegralRecord item = value as VipIntegralRecord;
            if (item != null)
            {
                item.Changed -= new VipIntegralRecord.ChangedHandler(Item_Changed);
                item.Changed += new VipIntegralRecord.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipIntegralRecord src, VipIntegralRecord.EventFlag flag)
        {
            switch (flag)
            {
                case VipIntegralRecord.EventFlag.BeginEdit:
                    break;
                case VipIntegralRecord.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Removing the cancelled pending record runs OnRemoveComplete, which unhooks it
                // and raises ItemDeleted.
                case VipIntegralRecord.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // VipIntegralRecord declares only edit flags, so this branch handles any other
                // value delivered through Changed.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipIntegralRecord item = value as VipIntegralRecord;
            if (item != null)
                item.Changed -= new VipIntegralRecord.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again is ignored, so no ItemChanged is raised and
            // IsModified is not set.
            if (oldValue == newValue)
                return;

            VipIntegralRecord oldItem = oldValue as VipIntegralRecord;
            // This local shadows the newItem field checked in Item_Changed.
            VipIntegralRecord newItem = newValue as VipIntegralRecord;
            if (oldItem != null)
                oldItem.Changed -= new VipIntegralRecord.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipIntegralRecord.ChangedHandler(Item_Changed);
                newItem.Changed += new VipIntegralRecord.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
