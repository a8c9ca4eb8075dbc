/*
 * Holds one record of DataId, DataType, PkId and Version, and turns every real change into
 * notifications. A setter trims and compares its value, then OnChange sets isModified, raises
 * PropertyChanged for that property, and raises Changed for listeners such as GroupDatasList.
 * BeginEdit saves a copy in bak, CancelEdit writes that copy back, and EndEdit drops it, with each
 * step reported through Changed alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GroupDatas")]
    public class GroupDatas : IEditableObject, INotifyPropertyChanged
    {
        private string dataId;
        private string dataType;
        private string pkId;
        private DateTime version;
        /// <summary>
        /// Copy of the record as it was at BeginEdit, or null when no edit is open; NonSerialized,
        /// so serialization leaves it out.
        /// </summary>
        [NonSerialized]
        private GroupDatas bak;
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
        public delegate void ChangedHandler(GroupDatas src, EventFlag flag);

        /// <summary>
        /// Each field flag is "Fld" plus its property name, which OnChange uses to name the changed
        /// property.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDataId,FldDataType,FldPkId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DataId
        {
            get { return dataId; }
            set
            {
                // Trimming happens before the comparison: with DataType "X", assigning " X "
                // leaves the field alone and fires nothing, while assigning null stores null and
                // fires FldDataType.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(dataId, v))
                {
                    dataId = v;
                    OnChange(EventFlag.FldDataId);
                }
            }
        }

        public string DataType
        {
            get { return dataType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(dataType, v))
                {
                    dataType = v;
                    OnChange(EventFlag.FldDataType);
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

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime values compare by ticks here, so reassigning the same instant raises
                // nothing.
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
        /// Builds a detached duplicate with the same values and no subscribers, snapshot or
        /// modified mark.
        /// </summary>
        public GroupDatas Copy()
        {
            GroupDatas v = new GroupDatas();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields without going through the setters, so nothing is raised and isModified
        /// is unchanged; a null src throws.
        /// </summary>
        public void Copy(GroupDatas src)
        {
            dataId = src.dataId;
            dataType = src.dataType;
            pkId = src.pkId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Repeated BeginEdit calls keep the first snapshot, because a new one is taken only
            // while bak is null.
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
                // The restore happens before bak is cleared and before CancelEdit is raised, so
                // listeners see the old values already back; no field flags accompany it.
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
            // The three edit flags go only to Changed; every field flag first sets isModified and
            // raises PropertyChanged.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // For FldDataId the name becomes "DataId" once the three-letter prefix is
                    // removed.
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
        /// Compares all four values; null or a different type returns false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GroupDatas))
                return false;
            GroupDatas b = o as GroupDatas;
            return object.Equals(dataId, b.dataId)
                && object.Equals(dataType, b.dataType)
                && object.Equals(pkId, b.pkId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses only PkId for the hash, and 0 when it is null, which stays consistent with Equals
        /// because equal records have the same PkId.
        /// </summary>
        public override int GetHashCode()
        {
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
