/*
 * Keeps a list of NeglectedMac items subscribed to their Changed events. Insert and set hook the
 * item and raise a ListChanged notice for its index, while remove and clear unhook it.
 * Item_Changed ignores BeginEdit, releases newItem on that item's EndEdit, and on its CancelEdit
 * also removes that item from the list; its default branch marks the list modified and calls
 * OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.NeglectedMacList")]
    public class NeglectedMacList : AbstractList<NeglectedMac>
    {

        public NeglectedMacList()
        {
        }

        protected override void OnClear()
        {
            // Unhooks each non-null item only; no ListChanged is raised here.
            foreach (NeglectedMac item in this.List)
                if (item != null)
                    item.Changed -= new NeglectedMac.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            NeglectedMac item = value as NeglectedMac;
            if (item != null)
            {
                // Detaching before attaching keeps one subscription per item even if it is
                // inserted twice.
                item.Changed -= new NeglectedMac.ChangedHandler(Item_Changed);
                item.Changed += new NeglectedMac.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(NeglectedMac src, NeglectedMac.EventFlag flag)
        {
            switch (flag)
            {
                case NeglectedMac.EventFlag.BeginEdit:
                    break;
                case NeglectedMac.EventFlag.EndEdit:
                    // The ended edit of the item held in newItem just clears that reference.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case NeglectedMac.EventFlag.CancelEdit:
                    // A cancelled edit of the item held in newItem removes that item from the
                    // list; other cancels leave it untouched.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // NeglectedMac declares only edit flags, so no declared flag reaches this
                    // branch.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            NeglectedMac item = value as NeglectedMac;
            if (item != null)
                item.Changed -= new NeglectedMac.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting back the same instance returns without flags or
            // events.
            if (oldValue == newValue)
                return;

            NeglectedMac oldItem = oldValue as NeglectedMac;
            // A local that hides the newItem field; that field is not changed here.
            NeglectedMac newItem = newValue as NeglectedMac;
            if (oldItem != null)
                oldItem.Changed -= new NeglectedMac.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new NeglectedMac.ChangedHandler(Item_Changed);
                newItem.Changed += new NeglectedMac.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
