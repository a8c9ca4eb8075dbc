/*
 * Keeps a typed list of ProxySaleMatchDetail2 rows attached to their Changed events, so a field
 * change in any row marks the list modified and is passed on through OnItemChange. The insert,
 * remove and replace hooks attach or detach the handler and raise the matching ListChanged notice
 * at the affected index, and clearing detaches every row. When an edit is cancelled on the row
 * held in newItem, that row is taken out of the list again.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ProxySaleMatchDetail2List")]
    public class ProxySaleMatchDetail2List : AbstractList<ProxySaleMatchDetail2>
    {

        public ProxySaleMatchDetail2List()
        {
        }

        /// <summary>
        /// Only detaches handlers. It sets no modified flag and raises no ListChanged notice here.
        /// </summary>
        protected override void OnClear()
        {
            foreach (ProxySaleMatchDetail2 item in this.List)
                if (item != null)
                    item.Changed -= new ProxySaleMatchDetail2.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ProxySaleMatchDetail2 item = value as ProxySaleMatchDetail2;
            if (item != null)
            {
                // Removing the handler before adding it keeps exactly one subscription even if the
                // row was already attached, since removing an unattached handler does nothing. A
                // row stored at two positions therefore has one subscription, and removing either
                // position detaches it.
                item.Changed -= new ProxySaleMatchDetail2.ChangedHandler(Item_Changed);
                item.Changed += new ProxySaleMatchDetail2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        /// <summary>
        /// BeginEdit is ignored. EndEdit on the row in newItem only forgets it. CancelEdit on that
        /// row also removes it from the list, which runs OnRemoveComplete, detaches the handler and
        /// sends ItemDeleted. Every other flag is a field change.
        /// </summary>
        void Item_Changed(ProxySaleMatchDetail2 src, ProxySaleMatchDetail2.EventFlag flag)
        {
            switch (flag)
            {
                case ProxySaleMatchDetail2.EventFlag.BeginEdit:
                    break;
                case ProxySaleMatchDetail2.EventFlag.EndEdit:
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case ProxySaleMatchDetail2.EventFlag.CancelEdit:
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
            ProxySaleMatchDetail2 item = value as ProxySaleMatchDetail2;
            if (item != null)
                item.Changed -= new ProxySaleMatchDetail2.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Putting the same reference back into its slot raises nothing and leaves the
            // subscription as it is.
            if (oldValue == newValue)
                return;

            ProxySaleMatchDetail2 oldItem = oldValue as ProxySaleMatchDetail2;
            ProxySaleMatchDetail2 newItem = newValue as ProxySaleMatchDetail2;
            // The outgoing row is detached first, so it stops affecting this list even if it lives
            // on elsewhere.
            if (oldItem != null)
                oldItem.Changed -= new ProxySaleMatchDetail2.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new ProxySaleMatchDetail2.ChangedHandler(Item_Changed);
                newItem.Changed += new ProxySaleMatchDetail2.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
