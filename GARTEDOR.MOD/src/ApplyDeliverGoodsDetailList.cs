/*
 * Keeps a list of detail rows wired to each row's Changed event, so row edits mark the list
 * modified and are passed on through OnItemChange. It also raises ListChanged for inserts,
 * removals and replacements. Every path that adds a row subscribes Item_Changed and every path
 * that drops one unsubscribes it, so a row that has left the list no longer affects it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ApplyDeliverGoodsDetailList")]
    public class ApplyDeliverGoodsDetailList : AbstractList<ApplyDeliverGoodsDetail>
    {

        public ApplyDeliverGoodsDetailList()
        {
        }

        /// <summary>
        /// Overload for callers that only need the yes/no answer.
        /// </summary>
        public bool IsGoodsIdProperty1Property2Property3SizeValueColorDuplicate()
        {
            ApplyDeliverGoodsDetail obj;
            return IsGoodsIdProperty1Property2Property3SizeValueColorDuplicate(out obj);
        }

        public bool IsGoodsIdProperty1Property2Property3SizeValueColorDuplicate(out ApplyDeliverGoodsDetail obj)
        {
            // Two rows count as the same line when goods id, the three property columns, size and
            // color all match; obj receives whatever base.IsDuplicate reports.
            return base.IsDuplicate(out obj, item => new object[] { item.GoodsId, item.Property1, item.Property2, item.Property3, item.SizeValue, item.Color });
        }

        /// <summary>
        /// Unhooks every row before the clear. It sets no modified flag and raises no ListChanged
        /// itself.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ApplyDeliverGoodsDetail item in this.List)
                if (item != null)
                    item.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ApplyDeliverGoodsDetail item = value as ApplyDeliverGoodsDetail;
            if (item != null)
            {
                // Removing first makes the subscription idempotent: a row that is already hooked,
                // or is inserted again, ends up with one handler rather than two.
                item.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(Item_Changed);
                item.Changed += new ApplyDeliverGoodsDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit flags are not data changes. EndEdit confirms the row held in newItem; CancelEdit
        /// removes that row from the list, which goes through OnRemoveComplete and unhooks it.
        /// Every other flag except BeginEdit marks the list modified.
        /// </summary>
        void Item_Changed(ApplyDeliverGoodsDetail src, ApplyDeliverGoodsDetail.EventFlag flag)
        {
            switch (flag)
            {
                case ApplyDeliverGoodsDetail.EventFlag.BeginEdit:
                    break;
                case ApplyDeliverGoodsDetail.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ApplyDeliverGoodsDetail.EventFlag.CancelEdit:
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
            ApplyDeliverGoodsDetail item = value as ApplyDeliverGoodsDetail;
            if (item != null)
                item.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reference comparison: putting the same row back at its own index raises nothing and
            // leaves IsModified as it was.
            if (oldValue == newValue)
                return;

            ApplyDeliverGoodsDetail oldItem = oldValue as ApplyDeliverGoodsDetail;
            // This local newItem hides the newItem that Item_Changed checks; assigning it here
            // does not touch that one.
            ApplyDeliverGoodsDetail newItem = newValue as ApplyDeliverGoodsDetail;
            if (oldItem != null)
                oldItem.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(Item_Changed);
                newItem.Changed += new ApplyDeliverGoodsDetail.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
