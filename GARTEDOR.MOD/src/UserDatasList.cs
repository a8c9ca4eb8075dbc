/*
 * Keeps a typed list of UserDatas records subscribed to each record's Changed event and sets
 * IsModified whenever a record is inserted, removed or replaced, or has a field changed. The
 * constructors fill it from an enumerable or a non-generic list, VerifyEach runs each record's
 * Verify, and the hook overrides manage subscriptions and raise ListChanged for the affected
 * index. Edit flags from a record settle the record held in newItem: EndEdit keeps it and
 * CancelEdit removes it.
 */
namespace GARTEDOR.MOD
{

    // Name:UserDatas

    [JavaClassAttribute( "GARTEDOR.MOD.UserDatasList" )]
    public class UserDatasList : AbstractList<UserDatas>
    {

        // Constructor

        public UserDatasList()
        {
        }

        public UserDatasList( System.Collections.Generic.IEnumerable<UserDatas> list )
        {
            AddRange( list );
        }

        public UserDatasList( System.Collections.IList list )
        {
            // The foreach casts each element to UserDatas, so any other type throws
            // InvalidCastException; null elements pass the cast and are added.
            foreach ( UserDatas item in list )
            {
                Add( item );
            }
        }

        // Logic

        public bool VerifyEach( out string err )
        {
            foreach ( UserDatas entity in this )
            {
                // Stops at the first failing record and returns its message; an empty list returns
                // true with err null, and a null entry throws NullReferenceException.
                if ( ! entity.Verify( out err ) )
                    return false;
            }
            err = null;
            return true;
        }

        protected override void OnClear()
        {
            // Only unsubscribes; IsModified is not set and no ListChanged is raised here.
            foreach ( UserDatas item in this.List )
                if ( item != null )
                    item.Changed -= new UserDatas.ChangedHandler( Item_Changed );
        }

        protected override void OnInsertComplete( int index, object value )
        {
            UserDatas item = value as UserDatas;
            if ( item != null )
            {
                // Detaching first makes the subscription idempotent, because -= of an absent
                // delegate does nothing, so a record inserted twice still has one handler and does
                // not call Item_Changed twice per change.
                item.Changed -= new UserDatas.ChangedHandler( Item_Changed );
                item.Changed += new UserDatas.ChangedHandler( Item_Changed );
            }
            IsModified = true;
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemAdded, index ) );
        }

        void Item_Changed( UserDatas src, UserDatas.EventFlag flag )
        {
            switch ( flag )
            {
                case UserDatas.EventFlag.BeginEdit:
                    break;
                case UserDatas.EventFlag.EndEdit:
                    if ( object.ReferenceEquals( newItem, src ) )
                        newItem = null;
                    break;
                case UserDatas.EventFlag.CancelEdit:
                    if ( object.ReferenceEquals( newItem, src ) )
                    {
                        newItem = null;
                        // Only the record held in newItem is removed when its edit is cancelled;
                        // any other cancelled record stays in the list.
                        this.List.Remove( src );
                    }
                    break;
                default:
                    // Only field flags mark the list modified; edit flags on their own never do.
                    IsModified = true;
                    OnItemChange( src );
                    break;
            }
        }

        protected override void OnRemoveComplete( int index, object value )
        {
            UserDatas item = value as UserDatas;
            if ( item != null )
                item.Changed -= new UserDatas.ChangedHandler( Item_Changed );
            IsModified = true;
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemDeleted, index ) );
        }

        protected override void OnSetComplete( int index, object oldValue, object newValue )
        {
            // If it does not have to set the same thing

            if ( oldValue == newValue )
                return;

            UserDatas oldItem = oldValue as UserDatas;
            // This local hides the newItem field, so replacing a record never changes which record
            // that field holds.
            UserDatas newItem = newValue as UserDatas;
            if ( oldItem != null )
                oldItem.Changed -= new UserDatas.ChangedHandler( Item_Changed );
            if ( newItem != null )
            {
                newItem.Changed -= new UserDatas.ChangedHandler( Item_Changed );
                newItem.Changed += new UserDatas.ChangedHandler( Item_Changed );
            }
            IsModified = true;
            this.OnListChanged( new System.ComponentModel.ListChangedEventArgs( System.ComponentModel.ListChangedType.ItemChanged, index ) );
        }
    }
}
