namespace GARTEDOR.MOD
{
    #region using
    // 標準ライブラリ
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    #endregion
    /// <summary>
    /// Holds SqnBizDetail items and listens to each item's Changed event while the item is in the
    /// list, turning item edits and list changes into ListChanged notifications.
    /// </summary>
    [JavaClassAttribute("GARTEDOR.MOD.SqnBizDetailList")]
    public class SqnBizDetailList : AbstractList<SqnBizDetail>
    {
        #region Constructor
        public SqnBizDetailList()
            : base()
        {
        }

        public SqnBizDetailList(IEnumerable<SqnBizDetail> list)
            : base()
        {
            AddRange(list);
        }

        public SqnBizDetailList(IList list)
            : base()
        {
            // Every element must be a SqnBizDetail or null, or the foreach cast throws
            // InvalidCastException; null elements are added as they are.
            foreach (SqnBizDetail d in list)
            {
                Add(d);
            }
        }
        #endregion

        #region AbstractList Member
        protected override void OnClear()
        {
            // Detaches the handler from each item before the list drops them, so cleared items
            // stop calling Item_Changed; null entries are skipped.
            foreach (SqnBizDetail src in this.List)
            {
                if (src != null)
                {
                    src.Changed -= this.Item_Changed;
                }
            }
        }

        protected override void OnInsertComplete(int index, object value)
        {
            SqnBizDetail src = value as SqnBizDetail;

            if (src != null)
            {
                // Null items are stored but never subscribed, yet the ItemAdded notice is still
                // raised.
                src.Changed += this.Item_Changed;
            }

            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }

        private void Item_Changed(SqnBizDetail src, SqnBizDetail.EventFlag flag)
        {
            switch (flag)
            {
                // Starting an edit needs no action.
                case SqnBizDetail.EventFlag.BeginEdit:
                    break;
                case SqnBizDetail.EventFlag.EndEdit:
                    // Ending the edit of the pending newItem commits it: the reference is cleared
                    // and the item stays in the list.
                    if (object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                    }
                    break;
                case SqnBizDetail.EventFlag.CancelEdit:
                    // Cancelling the edit of the pending newItem takes it back out of the list; a
                    // cancelled edit on any other item changes nothing here.
                    if (object.ReferenceEquals(this.newItem, src))
                    {
                        this.newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag is passed on to OnItemChange.
                    this.OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            SqnBizDetail src = value as SqnBizDetail;

            if (src != null)
            {
                src.Changed -= this.Item_Changed;
            }

            this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // This is a reference comparison, so storing the same instance again changes no
            // subscription and raises no ItemChanged notice.
            if (oldValue != newValue)
            {
                SqnBizDetail src = oldValue as SqnBizDetail;
                SqnBizDetail target = newValue as SqnBizDetail;

                if (src != null)
                {
                    // The replaced item is unsubscribed and the new one subscribed, so only items
                    // currently in the list call Item_Changed.
                    src.Changed -= this.Item_Changed;
                }

                if (target != null)
                {
                    target.Changed += this.Item_Changed;
                }

                this.OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
            }
        }
        #endregion
    }
}
