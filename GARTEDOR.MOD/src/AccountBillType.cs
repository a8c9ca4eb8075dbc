/*
 * Entity with two trimmed string fields, BizBillTypeFlag and BizBillTypeName. It supports
 * IEditableObject through a backup copy and reports every change through Changed and
 * PropertyChanged. Field setters raise only on a real change and mark the object modified; the
 * edit calls raise their own flags without marking it. A containing list listens to Changed to
 * follow field changes and to keep or drop a newly added item on EndEdit or CancelEdit.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AccountBillType")]
    public class AccountBillType : IEditableObject, INotifyPropertyChanged
    {
        private string bizBillTypeFlag;
        private string bizBillTypeName;
        /// <summary>
        /// Holds the snapshot taken at BeginEdit. It is non-null only while an edit is open.
        /// </summary>
        [NonSerialized]
        private AccountBillType bak;
        [NonSerialized]
        private bool isModified = false;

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
        public delegate void ChangedHandler(AccountBillType src, EventFlag flag);

        /// <summary>
        /// Field flags carry the "Fld" prefix, which OnChange strips to form the property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBizBillTypeFlag,FldBizBillTypeName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BizBillTypeFlag
        {
            get { return bizBillTypeFlag; }
            set
            {
                // Trims before comparing, and null stays null. For example, setting "  A " stores
                // "A", and a later "A" raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeFlag, v))
                {
                    bizBillTypeFlag = v;
                    OnChange(EventFlag.FldBizBillTypeFlag);
                }
            }
        }

        public string BizBillTypeName
        {
            get { return bizBillTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeName, v))
                {
                    bizBillTypeName = v;
                    OnChange(EventFlag.FldBizBillTypeName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AccountBillType Copy()
        {
            AccountBillType v = new AccountBillType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly, bypassing the setters, so no field events fire; isModified
        /// and bak are not copied.
        /// </summary>
        public void Copy(AccountBillType src)
        {
            bizBillTypeFlag = src.bizBillTypeFlag;
            bizBillTypeName = src.bizBillTypeName;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; nested calls keep the original backup.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores the fields without field events and raises only CancelEdit. isModified
                // stays true if any field changed during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Drops the snapshot and keeps the edited values.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AccountBillType))
                return false;
            AccountBillType b = o as AccountBillType;
            // Value equality over both fields, so two separate objects with the same flag and name
            // are equal.
            return object.Equals(bizBillTypeFlag, b.bizBillTypeFlag)
                && object.Equals(bizBillTypeName, b.bizBillTypeName)
                ;
        }
        public override int GetHashCode()
        {
            // Uses only the flag, which stays consistent with Equals because equal objects always
            // share the same flag.
            if (bizBillTypeFlag == null)
                return 0;
            return bizBillTypeFlag.GetHashCode();
        }
        #endregion object override

    }
}
