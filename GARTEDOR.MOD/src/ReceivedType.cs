/*
 * Holds one record made of a decimal flag value and a name, with change tracking and edit
 * rollback. Each property setter stores a new value only when it differs and then calls OnChange.
 * OnChange sets isModified, raises PropertyChanged with the property's name and raises Changed
 * with a field flag for an owning list. The IEditableObject calls bracket an edit: BeginEdit keeps
 * a copy in bak, CancelEdit copies it back and EndEdit drops it, and each reports only its edit
 * flag through Changed.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReceivedType")]
    public class ReceivedType : IEditableObject, INotifyPropertyChanged
    {
        private decimal billTypeFlag;
        private string billTypeName;
        /// <summary>
        /// The snapshot and the dirty flag are excluded from field serialization, so a serialized
        /// copy carries only the data fields.
        /// </summary>
        [NonSerialized]
        private ReceivedType bak;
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
        public delegate void ChangedHandler(ReceivedType src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillTypeFlag,FldBillTypeName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public decimal BillTypeFlag
        {
            get { return billTypeFlag; }
            set
            {
                decimal v = value;
                // object.Equals compares decimals by value, so setting 1.00 when 1.0 is stored
                // counts as no change and raises nothing.
                if (!object.Equals(billTypeFlag, v))
                {
                    billTypeFlag = v;
                    OnChange(EventFlag.FldBillTypeFlag);
                }
            }
        }

        public string BillTypeName
        {
            get { return billTypeName; }
            set
            {
                // Trimming comes before the comparison: with "abc" stored, setting " abc " is no
                // change, and null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billTypeName, v))
                {
                    billTypeName = v;
                    OnChange(EventFlag.FldBillTypeName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ReceivedType Copy()
        {
            ReceivedType v = new ReceivedType();
            v.Copy(this);
            return v;
        }
        public void Copy(ReceivedType src)
        {
            // Fields are assigned directly, so restoring from bak in CancelEdit raises no property
            // events.
            billTypeFlag = src.billTypeFlag;
            billTypeName = src.billTypeName;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot and a nested call is ignored, so
            // CancelEdit restores the values from before the first one.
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
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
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
                    // Substring(3) drops the Fld prefix, so FldBillTypeName is reported as
                    // BillTypeName, the property's own name; every field flag must keep a
                    // three-letter prefix.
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
            if (!(o is ReceivedType))
                return false;
            ReceivedType b = o as ReceivedType;
            return object.Equals(billTypeFlag, b.billTypeFlag)
                && object.Equals(billTypeName, b.billTypeName)
                ;
        }
        /// <summary>
        /// Hashing only the flag stays consistent with Equals, since records that are equal on both
        /// fields share the flag.
        /// </summary>
        public override int GetHashCode()
        {
            return billTypeFlag.GetHashCode();
        }
        #endregion object override

    }
}
