/*
 * Collection of Goods that can be filled from a typed sequence or from an untyped IList, and that
 * subscribes to each element's Changed event while it holds the element. The insert, set and
 * remove hooks move that subscription, set IsModified and raise ListChanged. Item_Changed turns an
 * element's edit-cycle flags into newItem bookkeeping, and turns its field flags into IsModified
 * plus a call to OnItemChange.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsList")]
    public class GoodsList : AbstractList<Goods>
    {

        public GoodsList()
        {
        }

        public GoodsList(System.Collections.Generic.IEnumerable<Goods> list)
        {
            AddRange(list);
        }

        public GoodsList(System.Collections.IList list)
        {
            // foreach casts every element to Goods. Null elements pass the cast and are added, an
            // element of another type throws InvalidCastException, and a null list throws
            // NullReferenceException.
            foreach (Goods item in list)
            {
                Add(item);
            }
        }

        protected override void OnClear()
        {
            // Enumerates the current items so that each one loses this handler; cleared items then
            // no longer mark this list modified.
            foreach (Goods item in this.List)
                if (item != null)
                    item.Changed -= new Goods.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            Goods item = value as Goods;
            if (item != null)
            {
                item.Changed -= new Goods.ChangedHandler(Item_Changed);
                item.Changed += new Goods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            // ItemAdded carries the insertion index; for example, inserting at 2 into a list of
            // three items reports index 2.
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(Goods src, Goods.EventFlag flag)
        {
            switch (flag)
            {
                case Goods.EventFlag.BeginEdit:
                    break;
                case Goods.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case Goods.EventFlag.CancelEdit:
                    // Only a cancelled edit of the pending item removes it; a cancelled edit of
                    // any other item leaves the list unchanged.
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
            Goods item = value as Goods;
            if (item != null)
                item.Changed -= new Goods.ChangedHandler(Item_Changed);
            // IsModified is set even when the removed entry was null.
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            if (oldValue == newValue)
                return;

            Goods oldItem = oldValue as Goods;
            Goods newItem = newValue as Goods;
            if (oldItem != null)
                oldItem.Changed -= new Goods.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new Goods.ChangedHandler(Item_Changed);
                // Detaching before attaching means the incoming item has exactly one handler, even
                // if it already sits elsewhere in the list.
                newItem.Changed += new Goods.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
