/*
 * Keeps a list of VipCardSimple items wired to their Changed events, so that an edit inside any
 * item marks the list modified and is passed on through OnItemChange. The insert, remove and set
 * hooks attach or detach the list's handler, set IsModified and raise the matching ListChangedType
 * with the affected index. OnClear detaches every handler first. Item_Changed also settles the
 * item held in newItem: a committed edit releases it, and a cancelled edit takes it back out of
 * the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipCardSimpleList")]
    public class VipCardSimpleList : AbstractList<VipCardSimple>
    {

        public VipCardSimpleList()
        {
        }

        protected override void OnClear()
        {
            foreach (VipCardSimple item in this.List)
                if (item != null)
                    item.Changed -= new VipCardSimple.ChangedHandler(Item_Changed);
        }

        /// <summary>
        /// Removing before adding leaves exactly one subscription per item; without it, an object
        /// that already reports to this list would send each change to Item_Changed twice.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            VipCardSimple item = value as VipCardSimple;
            if (item != null)
            {
                item.Changed -= new VipCardSimple.ChangedHandler(Item_Changed);
                item.Changed += new VipCardSimple.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(VipCardSimple src, VipCardSimple.EventFlag flag)
        {
            switch (flag)
            {
                case VipCardSimple.EventFlag.BeginEdit:
                    break;
                // A committed edit on the item held in newItem ends its pending state; for any
                // other item EndEdit needs no work here.
                case VipCardSimple.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // Cancelling the pending item removes it; List.Remove runs OnRemoveComplete, which
                // detaches the handler and raises ItemDeleted for that index.
                case VipCardSimple.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any flag other than the three edit flags is treated as a data change and marks
                // the list modified.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            VipCardSimple item = value as VipCardSimple;
            if (item != null)
                item.Changed -= new VipCardSimple.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        /// The local newItem is the replacement value and is not the newItem field that
        /// Item_Changed checks.
        /// </summary>
        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The reference test means re-storing the same object raises no ItemChanged and leaves
            // IsModified alone.
            if (oldValue == newValue)
                return;

            VipCardSimple oldItem = oldValue as VipCardSimple;
            VipCardSimple newItem = newValue as VipCardSimple;
            if (oldItem != null)
                oldItem.Changed -= new VipCardSimple.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new VipCardSimple.ChangedHandler(Item_Changed);
                newItem.Changed += new VipCardSimple.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
