/*
 * Keeps an ordered list of GoodsColor entries and ties their events to list notifications.
 * Inserting or setting an entry subscribes Item_Changed to the entry's Changed event. Removing or
 * replacing an entry unsubscribes it. Each structural change sets IsModified and raises
 * ListChanged for its index. Field changes in a held colour mark the list modified and pass
 * through OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsColorList")]
    public class GoodsColorList : AbstractList<GoodsColor>
    {

        public GoodsColorList()
        {
        }

        /// <summary>
        /// Drops the subscription of every held colour so cleared entries no longer notify this
        /// list; nulls are ignored.
        /// </summary>
        protected override void OnClear()
        {
            foreach (GoodsColor item in this.List)
                if (item != null)
                    item.Changed -= new GoodsColor.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            GoodsColor item = value as GoodsColor;
            if (item != null)
            {
                // The removal before the addition makes sure a colour is subscribed only once,
                // however often it is inserted.
                item.Changed -= new GoodsColor.ChangedHandler(Item_Changed);
                item.Changed += new GoodsColor.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// Edit flags only matter for the colour held in newItem. EndEdit clears newItem, and
        /// CancelEdit clears it and removes that colour from the list. Field flags set IsModified
        /// and forward the colour.
        /// </summary>
        void Item_Changed(GoodsColor src, GoodsColor.EventFlag flag)
        {
            switch (flag)
            {
                case GoodsColor.EventFlag.BeginEdit:
                    break;
                case GoodsColor.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case GoodsColor.EventFlag.CancelEdit:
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
            GoodsColor item = value as GoodsColor;
            if (item != null)
                item.Changed -= new GoodsColor.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // The same reference stored again causes neither handler changes nor a notification.
            if (oldValue == newValue)
                return;

            GoodsColor oldItem = oldValue as GoodsColor;
            // The local newItem here is just the incoming value and is separate from the newItem
            // used in Item_Changed.
            GoodsColor newItem = newValue as GoodsColor;
            if (oldItem != null)
                oldItem.Changed -= new GoodsColor.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new GoodsColor.ChangedHandler(Item_Changed);
                newItem.Changed += new GoodsColor.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
