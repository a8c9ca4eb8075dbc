/*
 * A record with a trimmed IoTypeFlag, a trimmed IoTypeName and a Version timestamp that tracks its
 * own changes. Each setter stores a value only when it differs, then calls OnChange with the
 * matching Fld flag. OnChange sets isModified, raises PropertyChanged under the property's name
 * and passes the flag to Changed. The IEditableObject calls keep a snapshot in bak for rollback.
 * Equals compares all three fields while GetHashCode hashes ioTypeFlag alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoType")]
    public class StoIoType : IEditableObject, INotifyPropertyChanged
    {
        private string ioTypeFlag;
        private string ioTypeName;
        private DateTime version;
        /// <summary>
        /// Holds the pre-edit values from BeginEdit until CancelEdit or EndEdit; while it is null,
        /// CancelEdit and EndEdit do nothing.
        /// </summary>
        [NonSerialized]
        private StoIoType bak;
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
        public delegate void ChangedHandler(StoIoType src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldIoTypeFlag,FldIoTypeName,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string IoTypeFlag
        {
            get { return ioTypeFlag; }
            set
            {
                // Input is trimmed first, so " IN " and "IN" count as the same value and the
                // second assignment raises no event; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeFlag, v))
                {
                    ioTypeFlag = v;
                    OnChange(EventFlag.FldIoTypeFlag);
                }
            }
        }

        public string IoTypeName
        {
            get { return ioTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeName, v))
                {
                    ioTypeName = v;
                    OnChange(EventFlag.FldIoTypeName);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Boxed DateTime values are compared by value, so reassigning the same timestamp
                // raises nothing.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public StoIoType Copy()
        {
            StoIoType v = new StoIoType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the three fields directly without the setters, so no events fire and isModified
        /// keeps its value; src must not be null.
        /// </summary>
        public void Copy(StoIoType src)
        {
            ioTypeFlag = src.ioTypeFlag;
            ioTypeName = src.ioTypeName;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is an independent StoIoType built by Copy(), so edits to this
                // object leave it unchanged.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The rollback writes the old values straight into the fields, so listeners see
                // CancelEdit on Changed but no PropertyChanged for the restored fields.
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
                    // Cutting three characters turns FldIoTypeName into "IoTypeName", the name of
                    // the property that changed.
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
            if (!(o is StoIoType))
                return false;
            StoIoType b = o as StoIoType;
            // All three fields must match, so records with the same flag but a different name or
            // version are unequal.
            return object.Equals(ioTypeFlag, b.ioTypeFlag)
                && object.Equals(ioTypeName, b.ioTypeName)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashing only ioTypeFlag agrees with Equals because equal records share it; a null
            // flag hashes to 0.
            if (ioTypeFlag == null)
                return 0;
            return ioTypeFlag.GetHashCode();
        }
        #endregion object override

    }
}
