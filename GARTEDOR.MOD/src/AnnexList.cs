/*
 * Binds Annex items into a typed list. Every item placed in the list gets Item_Changed attached to
 * its Changed event, and every item taken out or replaced has it detached. Each structural change
 * sets IsModified and raises ListChanged with the index. An item's field changes become IsModified
 * plus OnItemChange, while EndEdit and CancelEdit decide what happens to the pending newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AnnexList")]
    public class AnnexList : AbstractList<Annex>
    {

        public AnnexList()
        {
        }

        protected override void OnClear()
        {
            foreach (Annex item in this.List)
                if (item != null)
                    item.Changed -= new Annex.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Annex item = value as Annex;
            if (item != null)
            {
                // Remove-then-add leaves exactly one subscription for this list even if the item
                // was already attached.
                item.Changed -= new Annex.ChangedHandler(Item_Changed);
                item.Changed += new Annex.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Annex src, Annex.EventFlag flag)
        {
            switch (flag)
            {
                case Annex.EventFlag.BeginEdit:
                    break;
                case Annex.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Annex.EventFlag.CancelEdit:
                    // Uses ReferenceEquals rather than Annex.Equals, because Equals compares field
                    // values and two distinct annexes can match.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Any field flag counts as a change, while BeginEdit changes nothing.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            Annex item = value as Annex;
            if (item != null)
                item.Changed -= new Annex.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same instance is already in the slot, so there is nothing to rewire and no event
            // is raised.
            if (oldValue == newValue)
                return;

            Annex oldItem = oldValue as Annex;
            // This local name hides the newItem member.
            Annex newItem = newValue as Annex;
            if (oldItem != null)
                oldItem.Changed -= new Annex.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Annex.ChangedHandler(Item_Changed);
                newItem.Changed += new Annex.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
