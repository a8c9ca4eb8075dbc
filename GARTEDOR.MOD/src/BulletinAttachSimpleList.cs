/*
 * Tracks BulletinAttachSimple items and forwards their changes to the list. Inserting or replacing
 * an item subscribes Item_Changed to its Changed event, and removing or clearing items
 * unsubscribes it. Each structural change sets IsModified and raises ItemAdded, ItemDeleted or
 * ItemChanged with the index. Field changes in an item mark the list modified and go to
 * OnItemChange, while edit steps are checked against newItem.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinAttachSimpleList")]
    public class BulletinAttachSimpleList : AbstractList<BulletinAttachSimple>
    {

        public BulletinAttachSimpleList()
        {
        }

        /// <summary>
        /// Runs before the items are cleared and detaches every non-null item, so objects that are
        /// no longer held stop notifying this list.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BulletinAttachSimple item in this.List)
                if (item != null)
                    item.Changed -= new BulletinAttachSimple.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BulletinAttachSimple item = value as BulletinAttachSimple;
            if (item != null)
            {
                // Unsubscribing before subscribing keeps the handler from being attached twice
                // when an item is inserted again.
                item.Changed -= new BulletinAttachSimple.ChangedHandler(Item_Changed);
                item.Changed += new BulletinAttachSimple.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BulletinAttachSimple src, BulletinAttachSimple.EventFlag flag)
        {
            switch (flag)
            {
                case BulletinAttachSimple.EventFlag.BeginEdit:
                    break;
                case BulletinAttachSimple.EventFlag.EndEdit:
                    // Once the item held in newItem ends its edit, the reference is dropped and
                    // the item stays in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BulletinAttachSimple.EventFlag.CancelEdit:
                    // A cancelled edit on that same item takes it back out, and the removal hook
                    // then unsubscribes it and raises ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any Fld flag lands here and marks the whole list modified.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// The removed item is detached so later edits to it no longer reach this list; ItemDeleted
        /// carries its old index.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            BulletinAttachSimple item = value as BulletinAttachSimple;
            if (item != null)
                item.Changed -= new BulletinAttachSimple.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Reassigning the same reference exits at once, with no event and no modified flag.
            if (oldValue == newValue)
                return;

            BulletinAttachSimple oldItem = oldValue as BulletinAttachSimple;
            BulletinAttachSimple newItem = newValue as BulletinAttachSimple;
            if (oldItem != null)
                oldItem.Changed -= new BulletinAttachSimple.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // The local newItem here is the replacement value; it is detached before being
                // attached, so it ends with one subscription.
                newItem.Changed -= new BulletinAttachSimple.ChangedHandler(Item_Changed);
                newItem.Changed += new BulletinAttachSimple.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
