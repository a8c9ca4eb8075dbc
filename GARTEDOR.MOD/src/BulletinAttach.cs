/*
 * Holds one attachment record (raw bytes, two identifier strings, a path and a DateTime version)
 * as an object that can be edited and reports its changes. Each property setter normalises the
 * incoming value and compares it with the stored one. Only on a real difference does it store the
 * value and call OnChange, which sets IsModified, raises PropertyChanged with the property name
 * and then raises Changed with the flag. The IEditableObject methods snapshot the fields into bak
 * on BeginEdit, then restore or drop that snapshot on CancelEdit or EndEdit, and report each step
 * through Changed only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinAttach")]
    public class BulletinAttach : IEditableObject, INotifyPropertyChanged
    {
        private byte[] attachment;
        private string bulletinAttachId;
        private string bulletinId;
        private string path;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit; null means no edit is open. Neither this field nor
        /// isModified is serialized.
        /// </summary>
        [NonSerialized]
        private BulletinAttach bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// OnChange sets this to true on any field change; only this setter can set it back to
        /// false.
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
        public delegate void ChangedHandler(BulletinAttach src, EventFlag flag);

        /// <summary>
        /// The first three values mark edit steps. Each Fld value is the property name with Fld in
        /// front, which OnChange strips off.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAttachment,FldBulletinAttachId,FldBulletinId,FldPath,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public byte[] Attachment
        {
            get { return attachment; }
            set
            {
                byte[] v = value;
                // object.Equals on arrays compares references, so a new array with identical bytes
                // still counts as a change, while altering bytes inside the stored array raises
                // nothing.
                if (!object.Equals(attachment, v))
                {
                    attachment = v;
                    OnChange(EventFlag.FldAttachment);
                }
            }
        }

        public string BulletinAttachId
        {
            get { return bulletinAttachId; }
            set
            {
                // Trimming happens before the comparison, so setting " A1 " when "A1" is stored
                // raises no event; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinAttachId, v))
                {
                    bulletinAttachId = v;
                    OnChange(EventFlag.FldBulletinAttachId);
                }
            }
        }

        public string BulletinId
        {
            get { return bulletinId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinId, v))
                {
                    bulletinId = v;
                    OnChange(EventFlag.FldBulletinId);
                }
            }
        }

        public string Path
        {
            get { return path; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(path, v))
                {
                    path = v;
                    OnChange(EventFlag.FldPath);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // The boxed DateTime values compare by value, so only a different tick count
                // raises FldVersion.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public BulletinAttach Copy()
        {
            BulletinAttach v = new BulletinAttach();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so no event fires and IsModified
        /// is untouched; the byte array reference is shared, not duplicated.
        /// </summary>
        public void Copy(BulletinAttach src)
        {
            attachment = src.attachment;
            bulletinAttachId = src.bulletinAttachId;
            bulletinId = src.bulletinId;
            path = src.path;
            version = src.version;
        }

        /// <summary>
        /// Only the first call takes a snapshot, so nested BeginEdit calls keep the oldest state.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores the fields without field events, so handlers see only CancelEdit, and
        /// IsModified keeps any true set during the edit.
        /// </summary>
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
        /// <summary>
        /// Example: FldPath gives "FldPath".Substring(3) = "Path". Edit flags skip IsModified and
        /// PropertyChanged, but Changed always fires last.
        /// </summary>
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
            if (!(o is BulletinAttach))
                return false;
            BulletinAttach b = o as BulletinAttach;
            return object.Equals(attachment, b.attachment)
                && object.Equals(bulletinAttachId, b.bulletinAttachId)
                && object.Equals(bulletinId, b.bulletinId)
                && object.Equals(path, b.path)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes only the id, so objects that are equal under Equals share a hash. A null id
        /// hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (bulletinAttachId == null)
                return 0;
            return bulletinAttachId.GetHashCode();
        }
        #endregion object override

    }
}
