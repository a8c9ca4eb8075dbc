/*
 * Holds one query row as nine plain fields and reports every change through two events: the typed
 * Changed event, which carries an EventFlag, and INotifyPropertyChanged for data binding. Each
 * setter compares the new value with the stored one and, only when they differ, stores it and
 * calls OnChange, which derives the bound property name from the flag. The explicit
 * IEditableObject methods copy the fields into bak with Copy and then either restore from it or
 * discard it, so a binder can begin, cancel or commit an edit. Equals compares all nine fields,
 * while GetHashCode uses only billNo.
 */
using System;

namespace GARTEDOR.MOD
{
    // Name:UnMatchedCompletePurOrderQuery

    [JavaClassAttribute( "GARTEDOR.MOD.UnMatchedCompletePurOrderQuery" )]
    public class UnMatchedCompletePurOrderQuery : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        #region Definition - Field

        string        billNo;
        DateTime      billDate;
        string        ioTypeName;
        DateTime      lastPayDate;
        string        supplierName;
        double        orderAmount;
        double        favoredAmount;
        int           payableAmount;
        double        matchedAmount;

        /// <summary>
        /// Snapshot taken by BeginEdit; null means no edit is in progress, and CancelEdit and
        /// EndEdit do nothing while it is null.
        /// </summary>
        [NonSerialized]
        UnMatchedCompletePurOrderQuery bak;

        #endregion

        #region Definition - Event

        public event ChangedHandler Changed;

        /// <summary>
        /// Handlers receive the object that changed and either an edit flag or a field flag naming
        /// the property that changed.
        /// </summary>
        public delegate void ChangedHandler( UnMatchedCompletePurOrderQuery src, EventFlag flag );

        #endregion

        #region Definition - Event Flag

        // BeginEdit, CancelEdit, EndEdit
        public enum EventFlag
        { 
            /// <summary>
            /// Edit flags go only to Changed and never to PropertyChanged.
            /// </summary>
            BeginEdit, 
            CancelEdit, 
            EndEdit, 
            /// <summary>
            /// Each Fld name must remain its property name with the prefix Fld, because OnChange
            /// cuts the first three characters to build the PropertyChanged name; renaming one
            /// without the other breaks binding by name.
            /// </summary>
            FldBillNo, 
            FldBillDate, 
            FldIoTypeName, 
            FldLastPayDate, 
            FldSupplierName, 
            FldOrderAmount, 
            FldFavoredAmount, 
            FldPayableAmount, 
            FldMatchedAmount 
        }

        #endregion
 
        #region Definition - INotifyPropertyChanged Members

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Definition - Property

        public string BillNo
        {
            get
            {
                return billNo;
            }
            set
            {
                // Object.Equals compares the two values, so assigning an equal string, or null
                // over null, stores nothing and raises no event.
                if ( ! Object.Equals( billNo, value ) )
                {
                    billNo = value;
                    OnChange( EventFlag.FldBillNo );
                }
            }
        }

        public DateTime BillDate
        {
            get
            {
                return billDate;
            }
            set
            {
                if ( ! Object.Equals( billDate, value ) )
                {
                    billDate = value;
                    OnChange( EventFlag.FldBillDate );
                }
            }
        }

        public string BillDateText
        {
            get
            {
                // The default DateTime value stands for no date and yields null; any other value
                // becomes a four-digit year, two-digit month and two-digit day joined by hyphens.
                // The text is computed on each read and has no flag of its own, so a BillDate
                // change raises PropertyChanged only for BillDate.
                if ( BillDate == default( DateTime ) )
                    return null;
                return BillDate.ToString( "yyyy-MM-dd" );
            }
        }

        public string IoTypeName
        {
            get
            {
                return ioTypeName;
            }
            set
            {
                if ( ! Object.Equals( ioTypeName, value ) )
                {
                    ioTypeName = value;
                    OnChange( EventFlag.FldIoTypeName );
                }
            }
        }

        public DateTime LastPayDate
        {
            get
            {
                return lastPayDate;
            }
            set
            {
                if ( ! Object.Equals( lastPayDate, value ) )
                {
                    lastPayDate = value;
                    OnChange( EventFlag.FldLastPayDate );
                }
            }
        }

        public string LastPayDateText
        {
            get
            {
                // Same rule as BillDateText: a default LastPayDate gives null instead of a
                // formatted string.
                if ( LastPayDate == default( DateTime ) )
                    return null;
                return LastPayDate.ToString( "yyyy-MM-dd" );
            }
        }

        public string SupplierName
        {
            get
            {
                return supplierName;
            }
            set
            {
                if ( ! Object.Equals( supplierName, value ) )
                {
                    supplierName = value;
                    OnChange( EventFlag.FldSupplierName );
                }
            }
        }

        public double OrderAmount
        {
            get
            {
                return orderAmount;
            }
            set
            {
                // For doubles the boxed comparison uses Double.Equals, so NaN assigned over NaN
                // counts as equal and raises nothing, and 0.0 over -0.0 counts as equal too.
                if ( ! Object.Equals( orderAmount, value ) )
                {
                    orderAmount = value;
                    OnChange( EventFlag.FldOrderAmount );
                }
            }
        }

        public double FavoredAmount
        {
            get
            {
                return favoredAmount;
            }
            set
            {
                if ( ! Object.Equals( favoredAmount, value ) )
                {
                    favoredAmount = value;
                    OnChange( EventFlag.FldFavoredAmount );
                }
            }
        }

        public int PayableAmount
        {
            get
            {
                return payableAmount;
            }
            set
            {
                if ( ! Object.Equals( payableAmount, value ) )
                {
                    payableAmount = value;
                    OnChange( EventFlag.FldPayableAmount );
                }
            }
        }

        public double MatchedAmount
        {
            get
            {
                return matchedAmount;
            }
            set
            {
                if ( ! Object.Equals( matchedAmount, value ) )
                {
                    matchedAmount = value;
                    OnChange( EventFlag.FldMatchedAmount );
                }
            }
        }

        #endregion

        #region Logic

        public UnMatchedCompletePurOrderQuery Copy()
        {
            // Builds a fresh instance and fills it through Copy(src), so both overloads share one
            // field list; a new field must be added there to survive clones and edit snapshots.
            UnMatchedCompletePurOrderQuery result = new UnMatchedCompletePurOrderQuery();
            result.Copy( this );
            return result;
        }

        /// <summary>
        /// Writes the fields directly rather than through the setters, so copying raises no Changed
        /// or PropertyChanged events. A null src throws NullReferenceException.
        /// </summary>
        public void Copy( UnMatchedCompletePurOrderQuery src )
        {
            this.billNo     = src.billNo;
            this.billDate   = src.billDate;
            this.ioTypeName = src.ioTypeName;
            this.lastPayDate = src.lastPayDate;
            this.supplierName = src.supplierName;
            this.orderAmount = src.orderAmount;
            this.favoredAmount = src.favoredAmount;
            this.payableAmount = src.payableAmount;
            this.matchedAmount = src.matchedAmount;
        }

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // The null check keeps the first snapshot if BeginEdit is called again before the edit
            // ends, so a later CancelEdit still returns to the state before the first call.
            if ( bak == null )
            {
                bak = Copy();
                OnChange( EventFlag.BeginEdit );
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            if ( bak != null )
            {
                // Restoring through Copy bypasses the setters, so subscribers get only the
                // CancelEdit flag through Changed and no PropertyChanged for the restored fields.
                this.Copy( bak );
                bak = null;

                OnChange( EventFlag.CancelEdit );
            }
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if ( bak != null )
            {
                // Committing only discards the snapshot; the values set during the edit stay as
                // they are.
                bak = null;
                OnChange( EventFlag.EndEdit );
            }
       }

        protected void OnChange( EventFlag flag )
        {
            // Changed subscribers are notified before PropertyChanged subscribers.
            if ( Changed != null )
                Changed( this, flag );

            if ( this.PropertyChanged != null )
            {
                switch ( flag )
                {
                    case EventFlag.BeginEdit:
                    case EventFlag.CancelEdit:
                    case EventFlag.EndEdit:
                        break;
                    default:
                        // Substring(3) drops the Fld prefix, e.g. FldOrderAmount becomes
                        // OrderAmount, the name of the property that changed.
                        this.PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( flag.ToString().Substring( 3 ) ) );
                        break;
                }
            }
        }

        public override bool Equals( object o )
        {
            // Two distinct instances holding equal values in all nine fields are equal; an
            // instance of a subclass also passes the type test.
            if ( o == null )
                return false;
            if ( ! ( o is UnMatchedCompletePurOrderQuery ) )
                return false;

            UnMatchedCompletePurOrderQuery src = o as UnMatchedCompletePurOrderQuery;
            return Object.Equals( this.billNo, src.billNo ) && Object.Equals( this.billDate, src.billDate ) && Object.Equals( this.ioTypeName, src.ioTypeName ) && Object.Equals( this.lastPayDate, src.lastPayDate ) && Object.Equals( this.supplierName, src.supplierName ) && Object.Equals( this.orderAmount, src.orderAmount ) && Object.Equals( this.favoredAmount, src.favoredAmount ) && Object.Equals( this.payableAmount, src.payableAmount ) && Object.Equals( this.matchedAmount, src.matchedAmount );
        }

        public override int GetHashCode()
        {
           // Hashing on billNo alone stays consistent with Equals, since equal objects share
           // billNo; rows that differ only in other fields simply collide, and a null billNo
           // hashes to 0. Setting BillNo changes the hash, so an instance should not be changed
           // while it is a key in a hashed collection.
           return billNo == null ? 0 : billNo.GetHashCode();
        }

        #endregion
    }
}
