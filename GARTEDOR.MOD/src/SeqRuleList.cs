/*
 * Keeps SeqRule items tied to this list through their Changed event. Item_Changed is attached on
 * insert or replace and detached on remove, replace or clear. Each insert, remove or replace sets
 * IsModified and raises the matching ListChanged event with its index. Field changes inside an
 * item set IsModified and go to OnItemChange. A pending newItem whose edit is cancelled is removed
 * from the list again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SeqRuleList")]
    public class SeqRuleList : AbstractList<SeqRule>
    {

        public SeqRuleList()
        {
        }

        protected override void OnClear()
        {
            // Detaches the handler from every item still held, so items that are cleared out no
            // longer mark this list modified.
            foreach (SeqRule item in this.List)
                if (item != null)
                    item.Changed -= new SeqRule.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SeqRule item = value as SeqRule;
            if (item != null)
            {
                // Detaching before attaching keeps the handler on an item at most once, even if
                // that item is inserted again.
                item.Changed -= new SeqRule.ChangedHandler(Item_Changed);
                item.Changed += new SeqRule.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(SeqRule src, SeqRule.EventFlag flag)
        {
            switch (flag)
            {
                case SeqRule.EventFlag.BeginEdit:
                    break;
                case SeqRule.EventFlag.EndEdit:
                    // EndEdit commits a pending newItem by clearing the reference; the item stays
                    // in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case SeqRule.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // This removal runs OnRemoveComplete, which unhooks src and raises
                        // ItemDeleted.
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
            SeqRule item = value as SeqRule;
            if (item != null)
                item.Changed -= new SeqRule.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // When the same instance is stored again, nothing is unhooked and no event is raised.
            if (oldValue == newValue)
                return;

            SeqRule oldItem = oldValue as SeqRule;
            // This local newItem is the incoming element, not the list's pending newItem.
            SeqRule newItem = newValue as SeqRule;
            if (oldItem != null)
                oldItem.Changed -= new SeqRule.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new SeqRule.ChangedHandler(Item_Changed);
                newItem.Changed += new SeqRule.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
