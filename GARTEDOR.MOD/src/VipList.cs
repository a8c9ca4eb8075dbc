/*
 * Keeps a typed list of Vip records wired to each record's Changed event. The constructors fill it
 * from an enumerable or a non-generic list, and VerifyEach stops at the first record whose Verify
 * fails. The insert, remove and set hooks subscribe or unsubscribe the handler, set IsModified and
 * raise ListChanged for the index, while clear only unsubscribes. Field flags from a record mark
 * the list modified, and edit flags settle the record held in newItem.
 */
namespace GARTEDOR.MOD
{

    // Name:Vip

    [JavaClassAttribute( "GARTEDOR.MOD.VipList" )]
    public class VipList : AbstractList<Vip>
    {

        // Constructor

        public VipList()
        {
        }

        public VipList( System.Collections.Generic.IEnumerable<Vip> list )
        {
            AddRange( list );
        }

        public VipList( System.Collections.IList list )
        {
            // The foreach casts each element to Vip, throwing InvalidCastException for any other
            // type; null elements are added as they are.
            foreach ( Vip item in list )
            {
                Add( item );
            }
        }

        // Logic

        public bool VerifyEach( out string err )
        {
            foreach ( Vip entity in this )
            {
                // Returns the message of the first failing record; an empty list passes with err
                // null.
                if ( ! entity.Verify( out err ) )
                    return false;
            }
            err = null;
            return true;
        }

        protected override void OnClear()
        {
            foreach ( Vip item in this.List )
                if ( item != null )
                    item.Changed -= new Vip.ChangedHandler( Item_Changed );
        }

        protected override void OnInsertComplete( int index, object value )
        {
            Vip item = value as Vip;
            if ( item != null )
            {
                // Detaching before attaching leaves one handler per record even when the same
                // object is inserted at several positions, since delegates built from the same
                // method and target compare equal.
                item.Changed -= new Vip.ChangedHandler( Item_Changed );
                item.Changed += new Vip.ChangedHandler( Item_Changed );
            }
            IsModified = true;
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemAdded, index ) );
        }

        void Item_Changed( Vip src, Vip.EventFlag flag )
        {
            switch ( flag )
            {
                case Vip.EventFlag.BeginEdit:
                    break;
                case Vip.EventFlag.EndEdit:
                    // The record held in newItem is kept on EndEdit and removed from the list on
                    // CancelEdit; these flags leave other records alone.
                    if ( object.ReferenceEquals( newItem, src ) )
                        newItem = null;
                    break;
                case Vip.EventFlag.CancelEdit:
                    if ( object.ReferenceEquals( newItem, src ) )
                    {
                        newItem = null;
                        this.List.Remove( src );
                    }
                    break;
                default:
                    // A field change marks the list modified before it is reported as an item
                    // change.
                    IsModified = true;
                    OnItemChange( src );
                    break;
            }
        }

        protected override void OnRemoveComplete( int index, object value )
        {
            Vip item = value as Vip;
            if ( item != null )
                item.Changed -= new Vip.ChangedHandler( Item_Changed );
            IsModified = true;
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemDeleted, index ) );
        }

        protected override void OnSetComplete( int index, object oldValue, object newValue )
        {
            // If it does not have to set the same thing

            if ( oldValue == newValue )
                return;

            // A call with the same reference returned early above; here the old record is detached
            // and the new one attached once. The local newItem hides the field of the same name.
            Vip oldItem = oldValue as Vip;
            Vip newItem = newValue as Vip;
            if ( oldItem != null )
                oldItem.Changed -= new Vip.ChangedHandler( Item_Changed );
            if ( newItem != null )
            {
                newItem.Changed -= new Vip.ChangedHandler( Item_Changed );
                newItem.Changed += new Vip.ChangedHandler( Item_Changed );
            }
            // A replacement counts as a modification and is reported as ItemChanged at the same
            // index.
            IsModified = true;
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemChanged, index ) );
        }
    }
}
