/*
 * Maintains an ordered list of GoodsCodeSequence objects and forwards what happens to them as list
 * notifications. Adding or replacing an entry subscribes Item_Changed to that sequence's Changed
 * event, and removing or replacing one unsubscribes it. Every structural change sets IsModified
 * and raises ListChanged of the matching kind at the index. A field change in a held sequence
 * marks the list modified and reaches OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsCodeSequenceList")]
    public class GoodsCodeSequenceList : AbstractList<GoodsCodeSequence>
    {

        public GoodsCodeSequenceList()
        {
        }

        /// <summary>
        /// Unsubscribes each held sequence so that cleared items cannot reach Item_Changed
        /// afterwards; null slots are passed over.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsCodeSequence item in this.List)
                if (item != null)
                    item.Changed -= new GoodsCodeSequence.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsCodeSequence item = value as GoodsCodeSequence;
            if (item != null)
            {
                // Removing the handler before adding it keeps a single subscription per sequence,
                // because delegates built from the same method and target compare equal.
                item.Changed -= new GoodsCodeSequence.ChangedHandler(Item_Changed);
                item.Changed += new GoodsCodeSequence.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Only the sequence referenced by newItem is affected by edit events. EndEdit releases
        /// newItem, and CancelEdit also deletes that sequence from the list. Field flags mark the
        /// list modified and are forwarded.
        /// </summary>
        void Item_Changed(GoodsCodeSequence src, GoodsCodeSequence.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsCodeSequence.EventFlag.BeginEdit:
                    break;
                case GoodsCodeSequence.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsCodeSequence.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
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
            GoodsCodeSequence item = value as GoodsCodeSequence;
            if (item != null)
                item.Changed -= new GoodsCodeSequence.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same object is a no-op: no handler changes and no ItemChanged
            // notification.
            if (oldValue == newValue)
                return;

            GoodsCodeSequence oldItem = oldValue as GoodsCodeSequence;
            // This local shadows the newItem checked in Item_Changed and holds only the value
            // being stored.
            GoodsCodeSequence newItem = newValue as GoodsCodeSequence;
            if (oldItem != null)
                oldItem.Changed -= new GoodsCodeSequence.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsCodeSequence.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsCodeSequence.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
