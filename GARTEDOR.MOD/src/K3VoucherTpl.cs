/*
 * Holds a record made of company, type and template ids, a version timestamp and a list of
 * entries, as an object that can be edited and that reports its changes. Each setter trims strings
 * and returns without effect when the new value equals the old one. Otherwise it stores the value
 * and calls OnChange, which sets the modified flag, raises PropertyChanged with the property name
 * and then raises Changed with the flag. The IEditableObject methods keep a snapshot made by Copy
 * so that CancelEdit can restore it. Snapshots, restores and commits are reported only through
 * Changed, which a containing list subscribes to.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTpl")]
    public class K3VoucherTpl : IEditableObject, INotifyPropertyChanged
    {
        private string companyId;
        private K3VoucherTplEntryList entrys;
        private string tplId;
        private string typeId;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit and restored by CancelEdit; null means no edit is pending.
        /// It is NonSerialized, like isModified, so neither is serialized with the record's data.
        /// </summary>
        [NonSerialized]
        private K3VoucherTpl bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Every field change sets this to true through OnChange, and nothing in this class sets it
        /// back, so callers clear it through this setter.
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
        public delegate void ChangedHandler(K3VoucherTpl src, EventFlag flag);

        /// <summary>
        /// The first three values report edit transactions. Each Fld value is the matching property
        /// name with a Fld prefix, and OnChange relies on that when it strips three characters to
        /// build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCompanyId,FldEntrys,FldTplId,FldTypeId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Trimming happens before the comparison, so assigning " A01 " when the field
                // already holds "A01" raises no event. Null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public K3VoucherTplEntryList Entrys
        {
            get { return entrys; }
            set
            {
                K3VoucherTplEntryList v = value;
                // Unless both values are null or the same instance, the comparison calls the
                // list's own Equals. If that reports the new list as equal, the old reference is
                // kept and no event fires.
                if (!object.Equals(entrys, v))
                {
                    entrys = v;
                    OnChange(EventFlag.FldEntrys);
                }
            }
        }

        public string TplId
        {
            get { return tplId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tplId, v))
                {
                    tplId = v;
                    OnChange(EventFlag.FldTplId);
                }
            }
        }

        public string TypeId
        {
            get { return typeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeId, v))
                {
                    typeId = v;
                    OnChange(EventFlag.FldTypeId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks, so only a different instant raises FldVersion.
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
        /// Returns a new instance holding the same field values. Subscribers, the snapshot and the
        /// modified flag are not carried over.
        /// </summary>
        public K3VoucherTpl Copy()
        {
            K3VoucherTpl v = new K3VoucherTpl();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly and bypasses the setters, so no events fire and isModified is
        /// left as it was. The entry list is assigned by reference, so both objects then share one
        /// list.
        /// </summary>
        public void Copy(K3VoucherTpl src)
        {
            companyId = src.companyId;
            entrys = src.entrys;
            tplId = src.tplId;
            typeId = src.typeId;
            version = src.version;
        }

        /// <summary>
        /// Only the first call takes a snapshot. Later calls before EndEdit or CancelEdit are
        /// ignored, so the snapshot keeps the values from the start of the edit.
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
        /// Restores the snapshot through Copy, which raises no field events, then reports
        /// CancelEdit. If no edit is pending it does nothing.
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
        /// Keeps the current values, drops the snapshot and reports EndEdit. If no edit is pending
        /// it does nothing.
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
        /// Edit flags leave isModified alone and raise no PropertyChanged. Field flags set
        /// isModified and raise PropertyChanged with the name after the prefix, for example
        /// FldTplId gives "TplId". Changed is raised last for every flag, so list listeners also
        /// see the edit flags.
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
        /// Returns true only for another instance of this type whose five fields all match. The
        /// entry list is compared with its own Equals.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherTpl))
                return false;
            K3VoucherTpl b = o as K3VoucherTpl;
            return object.Equals(companyId, b.companyId)
                && object.Equals(entrys, b.entrys)
                && object.Equals(tplId, b.tplId)
                && object.Equals(typeId, b.typeId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes only tplId, so instances that compare equal always get the same hash. A null
        /// tplId gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (tplId == null)
                return 0;
            return tplId.GetHashCode();
        }
        #endregion object override

    }
}
