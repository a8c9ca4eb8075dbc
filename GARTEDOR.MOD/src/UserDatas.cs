/*
 * Holds one record of eight fields, trimming string input, tracking whether any field has changed
 * and checking required fields. Setters trim strings, compare the result with the stored value
 * and, only when they differ, store it and call OnChange. OnChange sets isModified, raises
 * PropertyChanged with the property name and then raises Changed with the flag. The explicit
 * IEditableObject methods keep a snapshot in bak so an edit can be cancelled or committed. Verify
 * reports the first missing or overlong field, Equals compares all eight fields, and GetHashCode
 * uses pkId.
 */
using System;

namespace GARTEDOR.MOD
{
    // Name:UserDatas

    [JavaClassAttribute( "GARTEDOR.MOD.UserDatas" )]
    public class UserDatas : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        #region Definition - Field

        string        pkId;
        string        userId;
        string        dataType;
        string        dataId;
        DateTime      version;
        string        comIdOfE;
        string        empNoOfE;
        string        empNameOfE;

        [NonSerialized]
        UserDatas     bak;

        /// <summary>
        /// Set by OnChange on any field change and never cleared inside this class except through
        /// the IsModified setter; Copy and CancelEdit leave it as it is.
        /// </summary>
        [NonSerialized]
        bool          isModified;

        #endregion

        #region Definition - Event

        public event ChangedHandler Changed;

        public delegate void ChangedHandler( UserDatas src, EventFlag flag );

        #endregion

        #region Definition - Event Flag

        // BeginEdit, CancelEdit, EndEdit
        public enum EventFlag
        { 
            BeginEdit, 
            CancelEdit, 
            EndEdit, 
            FldPkId, 
            FldUserId, 
            FldDataType, 
            FldDataId, 
            FldVersion, 
            FldComIdOfE, 
            FldEmpNoOfE, 
            FldEmpNameOfE 
        }

        #endregion

        #region Definition - INotifyPropertyChanged Members

        /// <summary>
        /// Plain accessor with no event, so setting it does not notify bound controls or Changed
        /// subscribers.
        /// </summary>
        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                isModified = value;
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Definition - Property

        public string PkId
        {
            get
            {
                return pkId;
            }
            set
            {
                // Trimming happens before the comparison, so "  x " over "x" counts as no change
                // and raises nothing; null stays null, and input of only spaces is stored as an
                // empty string.
                string v = value == null ? null : value.Trim();
                if ( ! Object.Equals( pkId, v ) )
                {
                    pkId = v;
                    OnChange( EventFlag.FldPkId );
                }
            }
        }

        public string UserId
        {
            get
            {
                return userId;
            }
            set
            {
                string v = value == null ? null : value.Trim();
                if ( ! Object.Equals( userId, v ) )
                {
                    userId = v;
                    OnChange( EventFlag.FldUserId );
                }
            }
        }

        public string DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                string v = value == null ? null : value.Trim();
                if ( ! Object.Equals( dataType, v ) )
                {
                    dataType = v;
                    OnChange( EventFlag.FldDataType );
                }
            }
        }

        public string DataId
        {
            get
            {
                return dataId;
            }
            set
            {
                string v = value == null ? null : value.Trim();
                if ( ! Object.Equals( dataId, v ) )
                {
                    dataId = v;
                    OnChange( EventFlag.FldDataId );
                }
            }
        }

        public DateTime Version
        {
            get
            {
                return version;
            }
            set
            {
                // Version is a DateTime and is stored as given, with no trimming.
                if ( ! Object.Equals( version, value ) )
                {
                    version = value;
                    OnChange( EventFlag.FldVersion );
                }
            }
        }

        public string ComIdOfE
        {
            get
            {
                return comIdOfE;
            }
            set
            {
                string v = value == null ? null : value.Trim();
                if ( ! Object.Equals( comIdOfE, v ) )
                {
                    comIdOfE = v;
                    OnChange( EventFlag.FldComIdOfE );
                }
            }
        }

        public string EmpNoOfE
        {
            get
            {
                return empNoOfE;
            }
            set
            {
                string v = value == null ? null : value.Trim();
                if ( ! Object.Equals( empNoOfE, v ) )
                {
                    empNoOfE = v;
                    OnChange( EventFlag.FldEmpNoOfE );
                }
            }
        }

        public string EmpNameOfE
        {
            get
            {
                return empNameOfE;
            }
            set
            {
                string v = value == null ? null : value.Trim();
                if ( ! Object.Equals( empNameOfE, v ) )
                {
                    empNameOfE = v;
                    OnChange( EventFlag.FldEmpNameOfE );
                }
            }
        }

        #endregion

        #region Logic

        /// <summary>
        /// Overload for callers that need only the message; it discards the property name.
        /// </summary>
        public bool Verify( out string err )
        {
           string property;
           return Verify( out property, out err );
        }

        public bool Verify( out string property, out string err )
        { 
            // Checks run in a fixed order and stop at the first failure, so with both UserId and
            // DataId empty only UserId is reported. Input of only spaces, trimmed to empty by its
            // setter, fails here as well.
            if ( String.IsNullOrEmpty( userId ) ) {
                property = "UserId";
                err = "请输入 USER_ID";
                return false;
            }

            if ( String.IsNullOrEmpty( dataType ) ) {
                property = "DataType";
                err = "请输入 数据权限类型";
                return false;
            }

            if ( String.IsNullOrEmpty( dataId ) ) {
                property = "DataId";
                err = "请输入 数据权限ID";
                return false;
            }
            // Length is measured in GB18030 bytes rather than characters, with a limit of 2: two
            // ASCII letters use 2 bytes and pass, three use 3 and fail, and one common Chinese
            // character uses 2 bytes and passes.
            System.Text.Encoding gb = System.Text.Encoding.GetEncoding( "GB18030" );

            if ( dataType != null && gb.GetByteCount( dataType ) > 2 ) {
                property = "DataType";
                err = "数据权限类型 长度溢出";
                return false;
            }

            // On success both out values are null; pkId, version and the three OfE fields are
            // never checked.
            property = null;
            err = null;
            return true;
        }

        public UserDatas Copy()
        {
            UserDatas result = new UserDatas();
            result.Copy( this );
            return result;
        }

        /// <summary>
        /// Copies the fields directly, bypassing trimming and events, and does not touch isModified
        /// or bak.
        /// </summary>
        public void Copy( UserDatas src )
        {
            this.pkId      = src.pkId;
            this.userId    = src.userId;
            this.dataType  = src.dataType;
            this.dataId    = src.dataId;
            this.version   = src.version;
            this.comIdOfE  = src.comIdOfE;
            this.empNoOfE  = src.empNoOfE;
            this.empNameOfE = src.empNameOfE;
        }

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // A repeated BeginEdit keeps the first snapshot, so CancelEdit returns to the state
            // before the first call.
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
                // Field values go back to the snapshot without per-field events, but isModified
                // stays true if any setter ran during the edit.
                this.Copy( bak );
                bak = null;

                OnChange( EventFlag.CancelEdit );
            }
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {
            if ( bak != null )
            {
                bak = null;
                OnChange( EventFlag.EndEdit );
            }
       }

        protected void OnChange( EventFlag flag )
        {
            // Edit flags skip both isModified and PropertyChanged but still reach Changed below.
            switch ( flag )
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Set before any handler runs, so both PropertyChanged and Changed subscribers
                    // already see IsModified as true.
                    isModified = true;

                    if ( this.PropertyChanged != null )
                        this.PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( flag.ToString().Substring( 3 ) ) );

                    break;
            }

            // Here Changed fires after PropertyChanged, for field flags and edit flags alike.
            if ( Changed != null )
                Changed( this, flag );
        }

        public override bool Equals( object o )
        {
            if ( o == null )
                return false;
            if ( ! ( o is UserDatas ) )
                return false;

            UserDatas src = o as UserDatas;
            // Version is part of equality, so two records that differ only in it are unequal.
            return Object.Equals( this.pkId, src.pkId ) && Object.Equals( this.userId, src.userId ) && Object.Equals( this.dataType, src.dataType ) && Object.Equals( this.dataId, src.dataId ) && Object.Equals( this.version, src.version ) && Object.Equals( this.comIdOfE, src.comIdOfE ) && Object.Equals( this.empNoOfE, src.empNoOfE ) && Object.Equals( this.empNameOfE, src.empNameOfE );
        }

        public override int GetHashCode()
        {
           // A null pkId hashes to 0; equal records share pkId, so the hash stays consistent with
           // Equals.
           if ( this.pkId == null )
               return 0;

           return pkId.GetHashCode();
        }

        #endregion
    }
}
