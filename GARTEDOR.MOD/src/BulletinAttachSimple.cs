/*
 * Carries an attachment record as three trimmed strings: an attachment id, a bulletin id and a
 * path. A setter stores a value and calls OnChange only when the trimmed value differs. OnChange
 * then marks the object modified, raises PropertyChanged with the property name and afterwards
 * raises Changed with the flag. BeginEdit copies the fields into bak, CancelEdit copies them back
 * and EndEdit discards the copy, and these three steps reach subscribers only through Changed.
 * Equals compares all three strings, while GetHashCode uses the id alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinAttachSimple")]
    public class BulletinAttachSimple : IEditableObject, INotifyPropertyChanged
    {
        private string bulletinAttachId;
        private string bulletinId;
        private string path;
        /// <summary>
        /// Snapshot of an open edit, or null when none is open; neither it nor isModified is
        /// serialized.
        /// </summary>
        [NonSerialized]
        private BulletinAttachSimple bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only OnChange raises this to true; only the setter clears it.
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
        public delegate void ChangedHandler(BulletinAttachSimple src, EventFlag flag);

        /// <summary>
        /// In OnChange, each Fld value maps to its property name by dropping the three-letter
        /// prefix.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBulletinAttachId,FldBulletinId,FldPath
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BulletinAttachId
        {
            get { return bulletinAttachId; }
            set
            {
                // Null passes through unchanged; " 7 " becomes "7", and if "7" is already stored
                // no event fires.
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

        #endregion Properties

        #region Methods

        public BulletinAttachSimple Copy()
        {
            BulletinAttachSimple v = new BulletinAttachSimple();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field assignment: no setter runs, so no event fires and IsModified is not
        /// affected.
        /// </summary>
        public void Copy(BulletinAttachSimple src)
        {
            bulletinAttachId = src.bulletinAttachId;
            bulletinId = src.bulletinId;
            path = src.path;
        }

        /// <summary>
        /// A second BeginEdit before EndEdit or CancelEdit keeps the first snapshot and raises
        /// nothing.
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
        /// Reverts without field events, so PropertyChanged stays silent, and IsModified keeps
        /// whatever value the edit gave it.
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
        /// <summary>
        /// Without an earlier BeginEdit, bak is null and this does nothing.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// FldBulletinId yields "BulletinId". Edit flags go straight to Changed without touching
        /// IsModified.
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
            if (!(o is BulletinAttachSimple))
                return false;
            BulletinAttachSimple b = o as BulletinAttachSimple;
            return object.Equals(bulletinAttachId, b.bulletinAttachId)
                && object.Equals(bulletinId, b.bulletinId)
                && object.Equals(path, b.path)
                ;
        }
        /// <summary>
        /// Equal objects share the id and therefore the hash; a null id gives 0.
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
