/*
 * Holds one close record made of a trimmed close id and company id, an integer month and a
 * DateTime version. Each setter raises change events only when the stored value actually changes.
 * For IEditableObject, BeginEdit snapshots all four fields and CancelEdit copies them back.
 * OnChange turns field flags into PropertyChanged names and forwards every flag to Changed.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.MonthlyClose")]
    public class MonthlyClose : IEditableObject, INotifyPropertyChanged
    {
        private string closeId;
        private string companyId;
        private int month;
        private DateTime version;
        [NonSerialized]
        private MonthlyClose bak;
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
        public delegate void ChangedHandler(MonthlyClose src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCloseId,FldCompanyId,FldMonth,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CloseId
        {
            get { return closeId; }
            set
            {
                // Non-null input is trimmed before comparing, so a value differing only in
                // surrounding whitespace counts as unchanged.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(closeId, v))
                {
                    closeId = v;
                    OnChange(EventFlag.FldCloseId);
                }
            }
        }

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public int Month
        {
            get { return month; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares their values. No range is checked, so
                // 0 or 13 is stored as given.
                if (!object.Equals(month, v))
                {
                    month = v;
                    OnChange(EventFlag.FldMonth);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind is treated as unchanged and is not stored.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public MonthlyClose Copy()
        {
            MonthlyClose v = new MonthlyClose();
            v.Copy(this);
            return v;
        }
        public void Copy(MonthlyClose src)
        {
            // Fields are assigned directly rather than through the setters, so copying and
            // CancelEdit restores raise no field events.
            closeId = src.closeId;
            companyId = src.companyId;
            month = src.month;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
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
                // After the restore, IsModified keeps whatever the edit set; only the snapshot is
                // dropped.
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
            if (!(o is MonthlyClose))
                return false;
            MonthlyClose b = o as MonthlyClose;
            // Two records are equal only when all four fields match, so a record whose version
            // changed no longer equals a copy taken earlier.
            return object.Equals(closeId, b.closeId)
                && object.Equals(companyId, b.companyId)
                && object.Equals(month, b.month)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashing closeId alone stays consistent with Equals because equal records share
            // closeId; a null closeId hashes to 0.
            if (closeId == null)
                return 0;
            return closeId.GetHashCode();
        }
        #endregion object override

    }
}
