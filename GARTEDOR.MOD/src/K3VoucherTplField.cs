/*
 * Holds one voucher-template field record: a field id, a template type id and a version. Each
 * setter trims strings, ignores a value equal to the current one, and otherwise stores it and
 * calls OnChange, which sets IsModified, raises PropertyChanged and then Changed. The
 * IEditableObject methods keep a snapshot from BeginEdit until EndEdit drops it or CancelEdit
 * restores it. Equality compares all three fields, while the hash uses only the field id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTplField")]
    public class K3VoucherTplField : IEditableObject, INotifyPropertyChanged
    {
        private string fieldId;
        private string tplTypeId;
        private DateTime version;
        [NonSerialized]
        private K3VoucherTplField bak;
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
        public delegate void ChangedHandler(K3VoucherTplField src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// PropertyChanged takes its name from these flags minus the first three characters, so
            /// each field flag must be "Fld" followed by the exact property name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldFieldId,FldTplTypeId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string FieldId
        {
            get { return fieldId; }
            set
            {
                // Trimming makes " A01 " and "A01" the same value, so re-entering padded text
                // raises no change; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fieldId, v))
                {
                    fieldId = v;
                    OnChange(EventFlag.FldFieldId);
                }
            }
        }

        public string TplTypeId
        {
            get { return tplTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tplTypeId, v))
                {
                    tplTypeId = v;
                    OnChange(EventFlag.FldTplTypeId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public K3VoucherTplField Copy()
        {
            K3VoucherTplField v = new K3VoucherTplField();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly, so no events fire and IsModified is untouched.
        /// </summary>
        public void Copy(K3VoucherTplField src)
        {
            fieldId = src.fieldId;
            tplTypeId = src.tplTypeId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first snapshot, so CancelEdit
            // returns to the state before the outermost edit.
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
                // Restores all three fields in one step without raising per-field PropertyChanged;
                // listeners see only the CancelEdit flag through Changed, and IsModified keeps
                // whatever value it had.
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
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed is raised for every flag, including BeginEdit, CancelEdit and EndEdit, after
            // any PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherTplField))
                return false;
            K3VoucherTplField b = o as K3VoucherTplField;
            return object.Equals(fieldId, b.fieldId)
                && object.Equals(tplTypeId, b.tplTypeId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Objects that are Equal share fieldId, so hashing on it alone stays consistent with
            // Equals.
            if (fieldId == null)
                return 0;
            return fieldId.GetHashCode();
        }
        #endregion object override

    }
}
