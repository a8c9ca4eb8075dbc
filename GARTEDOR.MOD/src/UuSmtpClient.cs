/*
 * Holds an editable pair of trimmed strings, Owner and PkId, that reports real changes and offers
 * one level of undo. Setters route through OnChange, which sets the modified flag, raises
 * PropertyChanged with the property name, then raises Changed, which the list classes subscribe
 * to. BeginEdit stores a copy in bak, CancelEdit writes it back, and EndEdit discards it. Each of
 * these raises its own flag on Changed but leaves IsModified as it is.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UuSmtpClient")]
    public class UuSmtpClient : IEditableObject, INotifyPropertyChanged
    {
        private string owner;
        private string pkId;
        [NonSerialized]
        private UuSmtpClient bak;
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
        public delegate void ChangedHandler(UuSmtpClient src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flag names must read Fld plus the property name, since OnChange strips the
            /// first three characters to get the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldOwner,FldPkId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Owner
        {
            get { return owner; }
            set
            {
                // Trimming means " x" and "x" count as the same value, so setting one over the
                // other raises nothing; null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(owner, v))
                {
                    owner = v;
                    OnChange(EventFlag.FldOwner);
                }
            }
        }

        public string PkId
        {
            get { return pkId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public UuSmtpClient Copy()
        {
            UuSmtpClient v = new UuSmtpClient();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field copy with no events and no change to isModified; a null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(UuSmtpClient src)
        {
            owner = src.owner;
            pkId = src.pkId;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit takes a snapshot; later ones before EndEdit or
                // CancelEdit are ignored.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The fields are restored silently, so no PropertyChanged fires for the rollback
                // and IsModified is not reset.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // EndEdit or CancelEdit without an open edit does nothing and raises no event.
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
            if (!(o is UuSmtpClient))
                return false;
            UuSmtpClient b = o as UuSmtpClient;
            // Compares both fields; GetHashCode hashes only pkId, which equal objects share, and
            // null pkId gives 0.
            return object.Equals(owner, b.owner)
                && object.Equals(pkId, b.pkId)
                ;
        }
        public override int GetHashCode()
        {
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
