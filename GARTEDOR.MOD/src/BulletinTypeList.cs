/*
 * Keeps a list of BulletinType items subscribed to their Changed events, so any field change marks
 * the list modified and reaches OnItemChange. Insert and set attach the list's handler, remove and
 * clear detach it, and insert, remove and set each raise the matching ListChanged event. When the
 * pending item in newItem finishes its edit it is kept, and when the edit is cancelled it is
 * removed again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinTypeList")]
    public class BulletinTypeList : AbstractList<BulletinType>
    {

        public BulletinTypeList()
        {
        }

        /// <summary>
        /// Detaches the handler from every item in List so cleared items stop reporting to this
        /// list; nulls are skipped.
        /// </summary>
        protected override void OnClear()
        {
            foreach (BulletinType item in this.List)
                if (item != null)
                    item.Changed -= new BulletinType.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            BulletinType item = value as BulletinType;
            if (item != null)
            {
                // Unsubscribing first means a repeat insert of the same instance still leaves only
                // one handler, since equal delegates on the same method and list match.
                item.Changed -= new BulletinType.ChangedHandler(Item_Changed);
                item.Changed += new BulletinType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(BulletinType src, BulletinType.EventFlag flag)
        {
            switch (flag)
            {
                case BulletinType.EventFlag.BeginEdit:
                    break;
                // A committed edit on the pending item keeps it in the list and clears newItem.
                case BulletinType.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                // A cancelled edit on the pending item takes it back out of List; for any other
                // item nothing happens here.
                case BulletinType.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        this.List.Remove(src);
                    }
                    break;
                // Field flags mark the list modified and pass the item to OnItemChange; edit flags
                // never mark it.
                default:
                    IsModified = true;
                    OnItemChange(src);
                    break;
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            BulletinType item = value as BulletinType;
            if (item != null)
                item.Changed -= new BulletinType.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Same instance stored back into its slot: nothing to rewire and no ListChanged is
            // raised.
            if (oldValue == newValue)
                return;

            BulletinType oldItem = oldValue as BulletinType;
            // Local variable that hides the newItem checked in Item_Changed; assigning it does not
            // touch that member.
            BulletinType newItem = newValue as BulletinType;
            if (oldItem != null)
                oldItem.Changed -= new BulletinType.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new BulletinType.ChangedHandler(Item_Changed);
                newItem.Changed += new BulletinType.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
