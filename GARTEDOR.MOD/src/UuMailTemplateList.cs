/*
 * Binds a list of UuMailTemplate elements to their change events. Each element put into the list
 * is subscribed to its Changed event, and removal, replacement or clearing detaches that handler.
 * Every insert, remove or replace marks the list modified and raises a list-changed notice with
 * the position. Element field changes also mark the list modified, and a cancelled edit of the
 * element held in newItem removes that element from the list.
 */
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UuMailTemplateList")]
    public class UuMailTemplateList : AbstractList<UuMailTemplate>
    {

        public UuMailTemplateList()
        {
        }

        protected override void OnClear()
        {
            // Only unsubscribes each non-null element; no modified flag or list-changed notice is
            // produced here.
            foreach (UuMailTemplate item in this.List)
                if (item != null)
                    item.Changed -= new UuMailTemplate.ChangedHandler(Item_Changed);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            UuMailTemplate item = value as UuMailTemplate;
            if (item != null)
            {
                // Removing first keeps the subscription from this list at one, even when the
                // element was already attached.
                item.Changed -= new UuMailTemplate.ChangedHandler(Item_Changed);
                item.Changed += new UuMailTemplate.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemAdded, index));
        }

        void Item_Changed(UuMailTemplate src, UuMailTemplate.EventFlag flag)
        {
            switch (flag)
            {
                // BeginEdit needs no reaction; the element keeps its own snapshot.
                case UuMailTemplate.EventFlag.BeginEdit:
                    break;
                case UuMailTemplate.EventFlag.EndEdit:
                    // Ending the edit of the element held in newItem clears newItem and keeps the
                    // element in the list.
                    if (object.ReferenceEquals(newItem, src))
                        newItem = null;
                    break;
                case UuMailTemplate.EventFlag.CancelEdit:
                    if (object.ReferenceEquals(newItem, src))
                    {
                        newItem = null;
                        // Cancelling the edit of that element drops it from the list; other
                        // cancelled elements stay.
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
            UuMailTemplate item = value as UuMailTemplate;
            if (item != null)
                item.Changed -= new UuMailTemplate.ChangedHandler(Item_Changed);
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemDeleted, index));
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            // Compares references, so reassigning the same instance does nothing at all.
            if (oldValue == newValue)
                return;

            UuMailTemplate oldItem = oldValue as UuMailTemplate;
            // This local hides the field newItem tested in Item_Changed; here it is the incoming
            // element.
            UuMailTemplate newItem = newValue as UuMailTemplate;
            if (oldItem != null)
                oldItem.Changed -= new UuMailTemplate.ChangedHandler(Item_Changed);
            if (newItem != null)
            {
                newItem.Changed -= new UuMailTemplate.ChangedHandler(Item_Changed);
                newItem.Changed += new UuMailTemplate.ChangedHandler(Item_Changed);
            }
            IsModified = true;
            this.OnListChanged(new System.ComponentModel.ListChangedEventArgs(System.ComponentModel.ListChangedType.ItemChanged, index));
        }
    }
}
