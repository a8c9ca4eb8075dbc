/*
 * Holds one PurInquiry together with its PurInquiryDetailList as a bindable object that tracks its
 * own edits. Each setter stores a value only when object.Equals finds it differs, then calls
 * OnChange, which marks the object modified, raises PropertyChanged with the property name and
 * raises Changed with the field's flag. The IEditableObject members keep a snapshot in bak between
 * BeginEdit and EndEdit or CancelEdit, using Copy to take and restore it. Equals compares both
 * members, while GetHashCode uses only purInquiry.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchInquiryVO")]
    public class PurchInquiryVO : IEditableObject, INotifyPropertyChanged
    {
        private PurInquiry purInquiry;
        private PurInquiryDetailList purInquiryDetailList;
        [NonSerialized]
        private PurchInquiryVO bak;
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
        public delegate void ChangedHandler(PurchInquiryVO src, EventFlag flag);

        /// <summary>
        /// Field flags must be "Fld" plus the exact property name, because OnChange drops the first
        /// three characters to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPurInquiry,FldPurInquiryDetailList
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public PurInquiry PurInquiry
        {
            get { return purInquiry; }
            set
            {
                PurInquiry v = value;
                if (!object.Equals(purInquiry, v))
                {
                    purInquiry = v;
                    OnChange(EventFlag.FldPurInquiry);
                }
            }
        }

        public PurInquiryDetailList PurInquiryDetailList
        {
            get { return purInquiryDetailList; }
            set
            {
                PurInquiryDetailList v = value;
                if (!object.Equals(purInquiryDetailList, v))
                {
                    purInquiryDetailList = v;
                    OnChange(EventFlag.FldPurInquiryDetailList);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PurchInquiryVO Copy()
        {
            PurchInquiryVO v = new PurchInquiryVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns both fields directly, so no events fire and isModified is left as it was.
        /// CancelEdit relies on this to roll back quietly.
        /// </summary>
        public void Copy(PurchInquiryVO src)
        {
            purInquiry = src.purInquiry;
            purInquiryDetailList = src.purInquiryDetailList;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot. Later calls before EndEdit or CancelEdit
            // do nothing, so a cancel returns to the state at the first call.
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
                // Listeners see only the CancelEdit flag, not one change per field, and IsModified
                // stays true if any setter ran during the edit.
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
            // Edit-state flags skip the modified mark and PropertyChanged but still reach Changed.
            // FldPurInquiry sets isModified and reports the name "PurInquiry".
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
            if (!(o is PurchInquiryVO))
                return false;
            PurchInquiryVO b = o as PurchInquiryVO;
            return object.Equals(purInquiry, b.purInquiry)
                && object.Equals(purInquiryDetailList, b.purInquiryDetailList)
                ;
        }
        public override int GetHashCode()
        {
            // Objects that are equal under Equals share an equal purInquiry, so hashing on it
            // alone stays consistent. A null purInquiry hashes to 0.
            if (purInquiry == null)
                return 0;
            return purInquiry.GetHashCode();
        }
        #endregion object override

    }
}
