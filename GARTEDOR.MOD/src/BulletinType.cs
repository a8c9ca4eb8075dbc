/*
 * Holds a bulletin type record of id, name, number, parent id and a DateTime version, with
 * trimming setters that report each real change and an undoable edit cycle. All changes funnel
 * through OnChange, which sets isModified, raises PropertyChanged with the property name for field
 * changes and then raises Changed with the EventFlag for an owning list. BeginEdit stores a
 * snapshot in bak, CancelEdit writes it back, and EndEdit discards it; Equals compares every field
 * while the hash uses the id alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinType")]
    public class BulletinType : IEditableObject, INotifyPropertyChanged
    {
        private string bulletinTypeId;
        private string bulletinTypeName;
        private string bulletinTypeNo;
        private string parentId;
        private DateTime version;
        [NonSerialized]
        private BulletinType bak;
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
        public delegate void ChangedHandler(BulletinType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each field flag is Fld plus the exact property name, because OnChange drops the
            /// first three characters to build the PropertyChanged name, for example FldParentId
            /// gives "ParentId".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBulletinTypeId,FldBulletinTypeName,FldBulletinTypeNo,FldParentId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BulletinTypeId
        {
            get { return bulletinTypeId; }
            set
            {
                // Trimming happens before the comparison, so "  7 " over an existing "7" raises
                // nothing; null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinTypeId, v))
                {
                    bulletinTypeId = v;
                    OnChange(EventFlag.FldBulletinTypeId);
                }
            }
        }

        public string BulletinTypeName
        {
            get { return bulletinTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinTypeName, v))
                {
                    bulletinTypeName = v;
                    OnChange(EventFlag.FldBulletinTypeName);
                }
            }
        }

        public string BulletinTypeNo
        {
            get { return bulletinTypeNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinTypeNo, v))
                {
                    bulletinTypeNo = v;
                    OnChange(EventFlag.FldBulletinTypeNo);
                }
            }
        }

        public string ParentId
        {
            get { return parentId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(parentId, v))
                {
                    parentId = v;
                    OnChange(EventFlag.FldParentId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Both values are boxed and compared by value, so only a real change raises
                // FldVersion; an unset Version is DateTime.MinValue.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public BulletinType Copy()
        {
            BulletinType v = new BulletinType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields straight from src without the setters, so nothing is raised and
        /// isModified is left as it was; bak and subscribers are not copied.
        /// </summary>
        public void Copy(BulletinType src)
        {
            bulletinTypeId = src.bulletinTypeId;
            bulletinTypeName = src.bulletinTypeName;
            bulletinTypeNo = src.bulletinTypeNo;
            parentId = src.parentId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls are ignored, so CancelEdit always returns to the values from
            // the first call.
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
                // The restore raises no field events, so listeners see only CancelEdit and
                // IsModified stays true if the edit changed anything.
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
                // Only field flags reach this branch; the edit flags skip both the modified mark
                // and PropertyChanged.
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed is raised for every flag, after isModified has been updated.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is BulletinType))
                return false;
            BulletinType b = o as BulletinType;
            return object.Equals(bulletinTypeId, b.bulletinTypeId)
                && object.Equals(bulletinTypeName, b.bulletinTypeName)
                && object.Equals(bulletinTypeNo, b.bulletinTypeNo)
                && object.Equals(parentId, b.parentId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Objects equal under Equals share bulletinTypeId and so share the hash; a null id
            // hashes to 0.
            if (bulletinTypeId == null)
                return 0;
            return bulletinTypeId.GetHashCode();
        }
        #endregion object override

    }
}
