/*
 * Keeps a typed list of query rows subscribed to each row's Changed event, so edits inside a row
 * reach the list. Insert and set subscribe the incoming row, remove and set unsubscribe the
 * outgoing one, and each of these raises ListChanged for the index. Item_Changed passes row field
 * flags on to OnItemChange and uses the edit flags to settle the row held in newItem.
 */
namespace GARTEDOR.MOD
{

    // Name:UnMatchedCompletePurOrderQuery

    [JavaClassAttribute( "GARTEDOR.MOD.UnMatchedCompletePurOrderQueryList" )]
    public class UnMatchedCompletePurOrderQueryList : AbstractList<UnMatchedCompletePurOrderQuery>
    {

        // Logic


        protected override void OnClear()
        {
            // Only detaches the handler from each row before the list is emptied; no ListChanged
            // event is raised here.
            foreach ( UnMatchedCompletePurOrderQuery item in this.List )
                if ( item != null )
                    item.Changed -= new UnMatchedCompletePurOrderQuery.ChangedHandler( Item_Changed );
        }

        protected override void OnInsertComplete( int index, object value )
        {
            UnMatchedCompletePurOrderQuery item = value as UnMatchedCompletePurOrderQuery;
            if ( item != null )
                item.Changed += new UnMatchedCompletePurOrderQuery.ChangedHandler( Item_Changed );
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemAdded, index ) );
        }

        void Item_Changed( UnMatchedCompletePurOrderQuery src, UnMatchedCompletePurOrderQuery.EventFlag flag )
        {
            switch ( flag )
            {
                case UnMatchedCompletePurOrderQuery.EventFlag.BeginEdit:
                    break;
                // Committing the row held in newItem only clears that reference and keeps the row
                // in the list.
                case UnMatchedCompletePurOrderQuery.EventFlag.EndEdit:
                    if ( object.ReferenceEquals( newItem, src ) )
                        newItem = null;
                    break;
                case UnMatchedCompletePurOrderQuery.EventFlag.CancelEdit:
                        // Cancelling an edit of the row held in newItem removes it from the list;
                        // cancelling any other row leaves it in place with its restored values.
                        if ( object.ReferenceEquals( newItem, src ) )
                        {
                            newItem = null;
                            this.List.Remove( src );
                        }
                    break;
                default:
                    // Any field flag is forwarded as an item change for src.
                    OnItemChange( src );
                    break;
            }
        }

        protected override void OnRemoveComplete( int index, object value )
        {
            UnMatchedCompletePurOrderQuery item = value as UnMatchedCompletePurOrderQuery;
            if ( item != null )
                item.Changed -= new UnMatchedCompletePurOrderQuery.ChangedHandler( Item_Changed );
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemDeleted, index ) );
        }

        protected override void OnSetComplete( int index, object oldValue, object newValue )
        {
            // If it does not have to set the same thing

            if ( oldValue == newValue )
                return;

            // After the reference check, a different object is swapped in even if it equals the
            // old one by value. This local newItem hides the newItem field of the same name, which
            // this method leaves unchanged.
            UnMatchedCompletePurOrderQuery oldItem = oldValue as UnMatchedCompletePurOrderQuery;
            UnMatchedCompletePurOrderQuery newItem = newValue as UnMatchedCompletePurOrderQuery;
            if ( oldItem != null )
                oldItem.Changed -= new UnMatchedCompletePurOrderQuery.ChangedHandler( Item_Changed );
            if ( newItem != null )
                newItem.Changed += new UnMatchedCompletePurOrderQuery.ChangedHandler( Item_Changed );
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemChanged, index ) );
        }
    }
}
