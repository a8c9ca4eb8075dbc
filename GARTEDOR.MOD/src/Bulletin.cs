/*
 * Holds one bulletin record as an editable object that reports its own changes, using the same
 * pattern as Brand. Setters trim strings, skip unchanged values and report a change through
 * OnChange. OnChange sets IsModified, raises PropertyChanged with the property name and then
 * raises Changed. IEditableObject keeps a snapshot in bak for rollback. There is no Verify, and
 * Content holds raw bytes that are compared by reference.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Bulletin")]
    public class Bulletin : IEditableObject, INotifyPropertyChanged
    {
        private string bulletinId;
        private string bulletinTypeId;
        private string bulletinTypeNameOfT;
        private byte[] content;
        private string createdBy;
        private DateTime createdTime;
        private string state;
        private string title;
        private DateTime version;
        /// <summary>
        /// Snapshot held only between BeginEdit and its matching EndEdit or CancelEdit; like
        /// isModified, it is excluded from serialization.
        /// </summary>
        [NonSerialized]
        private Bulletin bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Every field change sets this, and nothing here clears it; callers assign false to reset
        /// it.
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
        public delegate void ChangedHandler(Bulletin src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld value must be "Fld" plus the property name, because OnChange drops the
            /// first three characters to build the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBulletinId,FldBulletinTypeId,FldBulletinTypeNameOfT,FldContent,FldCreatedBy,FldCreatedTime,FldState,FldTitle,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BulletinId
        {
            get { return bulletinId; }
            set
            {
                // Trim first and compare after, so whitespace-only differences raise no event;
                // null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinId, v))
                {
                    bulletinId = v;
                    OnChange(EventFlag.FldBulletinId);
                }
            }
        }

        public string BulletinTypeId
        {
            get { return bulletinTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinTypeId, v))
                {
                    bulletinTypeId = v;
                    OnChange(EventFlag.FldBulletinTypeId);
                }
            }
        }

        public string BulletinTypeNameOfT
        {
            get { return bulletinTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bulletinTypeNameOfT, v))
                {
                    bulletinTypeNameOfT = v;
                    OnChange(EventFlag.FldBulletinTypeNameOfT);
                }
            }
        }

        public byte[] Content
        {
            get { return content; }
            set
            {
                byte[] v = value;
                // object.Equals on arrays compares references. A new array with identical bytes
                // therefore counts as a change, while changing bytes inside the current array
                // raises nothing.
                if (!object.Equals(content, v))
                {
                    content = v;
                    OnChange(EventFlag.FldContent);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                // DateTime compares by value, so assigning the same time again raises nothing.
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string State
        {
            get { return state; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(state, v))
                {
                    state = v;
                    OnChange(EventFlag.FldState);
                }
            }
        }

        public string Title
        {
            get { return title; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(title, v))
                {
                    title = v;
                    OnChange(EventFlag.FldTitle);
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

        /// <summary>
        /// The duplicate shares the same Content array, since Copy assigns the reference.
        /// </summary>
        public Bulletin Copy()
        {
            Bulletin v = new Bulletin();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field assignment skips trimming and raises no events; src must not be null.
        /// </summary>
        public void Copy(Bulletin src)
        {
            bulletinId = src.bulletinId;
            bulletinTypeId = src.bulletinTypeId;
            bulletinTypeNameOfT = src.bulletinTypeNameOfT;
            content = src.content;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            state = src.state;
            title = src.title;
            version = src.version;
        }

        /// <summary>
        /// Only the first BeginEdit takes a snapshot; later calls before EndEdit or CancelEdit are
        /// ignored.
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
        /// Content goes back to the array reference held at BeginEdit. Rolling back raises only the
        /// CancelEdit flag, with no per-field notifications, and IsModified keeps its value.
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
        /// Discards the snapshot; with no open edit nothing happens.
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
        /// Edit flags reach only Changed. Field flags also set IsModified and raise
        /// PropertyChanged; for example, FldTitle gives "Title".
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
        /// <summary>
        /// Equal when all nine data fields match. Content matches only when both refer to the same
        /// array or both are null, so two bulletins holding equal bytes in separate arrays differ.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Bulletin))
                return false;
            Bulletin b = o as Bulletin;
            return object.Equals(bulletinId, b.bulletinId)
                && object.Equals(bulletinTypeId, b.bulletinTypeId)
                && object.Equals(bulletinTypeNameOfT, b.bulletinTypeNameOfT)
                && object.Equals(content, b.content)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(state, b.state)
                && object.Equals(title, b.title)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses bulletinId alone, which stays consistent with Equals; a null id hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (bulletinId == null)
                return 0;
            return bulletinId.GetHashCode();
        }
        #endregion object override

    }
}
