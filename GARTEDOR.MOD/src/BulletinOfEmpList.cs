/*
 * Keeps a list of BulletinOfEmp items, each subscribed to its Changed event. Insert and set attach
 * Item_Changed to the new item, and remove and clear detach it from the old items. Every
 * structural change sets IsModified and raises the matching ListChanged notification with the
 * index. Item edit steps are compared with newItem, so that a cancelled edit on that object
 * removes it from the list again, while an ended edit keeps it.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinOfEmpList")]
    public class BulletinOfEmpList : AbstractList<BulletinOfEmp>
    {

        public BulletinOfEmpList()
        {
        }

        /// <summary>
        /// Detaches the handler from each non-null item before the clear takes place.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BulletinOfEmp item in this.List)
                if (item != null)
                    item.Changed -= new BulletinOfEmp.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BulletinOfEmp item = value as BulletinOfEmp;
            if (item != null)
            {
                // The removal first means an item that is already subscribed ends up subscribed
                // only once.
                item.Changed -= new BulletinOfEmp.ChangedHandler(Item_Changed);
                item.Changed += new BulletinOfEmp.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BulletinOfEmp src, BulletinOfEmp.EventFlag flag)
        {
            switch (flag)
            {
                case BulletinOfEmp.EventFlag.BeginEdit:
                    break;
                case BulletinOfEmp.EventFlag.EndEdit:
                    // The item held in newItem has finished its edit, so it stays and the
                    // reference is released.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case BulletinOfEmp.EventFlag.CancelEdit:
                    // A cancelled edit on the item in newItem removes it; the resulting
                    // OnRemoveComplete detaches it and raises ItemDeleted.
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                default:
                    // Any other flag marks the list modified and hands src to OnItemChange.
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        /// <summary>
        /// Detaches the removed item and raises ItemDeleted at the index it held.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            BulletinOfEmp item = value as BulletinOfEmp;
            if (item != null)
                item.Changed -= new BulletinOfEmp.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // When the same reference is assigned again, the method returns before any change.
            if (oldValue == newValue)
                return;

            BulletinOfEmp oldItem = oldValue as BulletinOfEmp;
            BulletinOfEmp newItem = newValue as BulletinOfEmp;
            if (oldItem != null)
                oldItem.Changed -= new BulletinOfEmp.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                // The local newItem is the incoming value; detaching it first avoids a double
                // subscription.
                newItem.Changed -= new BulletinOfEmp.ChangedHandler(Item_Changed);
                newItem.Changed += new BulletinOfEmp.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
