/*
 * Holds one out-record of two values, OutDetailId and Version, with change tracking and
 * single-level edit rollback. Each setter stores a value only when it differs, then calls
 * OnChange, which sets isModified, raises PropertyChanged with the property's name and raises
 * Changed with the field flag. The IEditableObject methods snapshot the values into bak on
 * BeginEdit, restore them on CancelEdit and drop the snapshot on EndEdit, and each reports its own
 * flag through Changed only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FifoOut")]
    public class FifoOut : IEditableObject, INotifyPropertyChanged
    {
        private string outDetailId;
        private DateTime version;
        [NonSerialized]
        private FifoOut bak;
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
        public delegate void ChangedHandler(FifoOut src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldOutDetailId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string OutDetailId
        {
            get { return outDetailId; }
            set
            {
                // Strings are trimmed before the comparison, so " A01 " is stored as "A01", and
                // setting "A01 " afterwards raises no event; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(outDetailId, v))
                {
                    outDetailId = v;
                    OnChange(EventFlag.FldOutDetailId);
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

        public FifoOut Copy()
        {
            FifoOut v = new FifoOut();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so no Changed or PropertyChanged
        /// is raised and isModified is left as it was; a null src throws.
        /// </summary>
        public void Copy(FifoOut src)
        {
            outDetailId = src.outDetailId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; nested calls keep the original until
            // CancelEdit or EndEdit clears bak.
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
                    // Dropping the three-letter Fld prefix gives the property name, e.g.
                    // FldVersion becomes "Version", so flag names must keep matching property
                    // names.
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
            if (!(o is FifoOut))
                return false;
            FifoOut b = o as FifoOut;
            return object.Equals(outDetailId, b.outDetailId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes OutDetailId only, which stays consistent with Equals because equal objects
            // share that field; a null id hashes to 0.
            if (outDetailId == null)
                return 0;
            return outDetailId.GetHashCode();
        }
        #endregion object override

    }
}
