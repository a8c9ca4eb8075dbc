/*
 * Keeps an ordered list of GoodsCodeRule items and turns their change events into list
 * notifications. Each insert or set attaches Item_Changed to the incoming rule's Changed event.
 * Each remove or set detaches the rule that leaves, so only rules still held can call back.
 * Structural changes set IsModified and raise ListChanged with the affected index. Field edits
 * inside a rule arrive through Item_Changed and go on to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsCodeRuleList")]
    public class GoodsCodeRuleList : AbstractList<GoodsCodeRule>
    {

        public GoodsCodeRuleList()
        {
        }

        /// <summary>
        /// Detaches every rule before the contents go, so cleared rules stop calling back into this
        /// list; null entries are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsCodeRule item in this.List)
                if (item != null)
                    item.Changed -= new GoodsCodeRule.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsCodeRule item = value as GoodsCodeRule;
            if (item != null)
            {
                // Detaching first keeps the handler attached at most once, so one field change
                // reaches Item_Changed once even if this rule was already hooked.
                item.Changed -= new GoodsCodeRule.ChangedHandler(Item_Changed);
                item.Changed += new GoodsCodeRule.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit needs nothing. EndEdit on the rule held in newItem only clears newItem, while
        /// CancelEdit on that rule also takes it out of the list. Every field flag marks the list
        /// modified and forwards the rule.
        /// </summary>
        void Item_Changed(GoodsCodeRule src, GoodsCodeRule.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsCodeRule.EventFlag.BeginEdit:
                    break;
                case GoodsCodeRule.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsCodeRule.EventFlag.CancelEdit:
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
            GoodsCodeRule item = value as GoodsCodeRule;
            if (item != null)
                item.Changed -= new GoodsCodeRule.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Storing the same reference again moves no handlers and raises no notification.
            if (oldValue == newValue)
                return;

            GoodsCodeRule oldItem = oldValue as GoodsCodeRule;
            // This local is only the incoming value; it is not the newItem that Item_Changed
            // compares against.
            GoodsCodeRule newItem = newValue as GoodsCodeRule;
            if (oldItem != null)
                oldItem.Changed -= new GoodsCodeRule.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsCodeRule.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsCodeRule.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
