/*
 * Holds one reminder setting: two trimmed string ids, a reminder type id, an hour, a minute and a
 * version timestamp. Each setter stores a value only when it differs from the current one, then
 * goes through OnChange, which marks the object modified and raises PropertyChanged with the
 * property name and Changed with the field flag. BeginEdit saves all six fields into bak,
 * CancelEdit copies them back and EndEdit drops the saved copy. Equals compares all six fields,
 * and GetHashCode uses pkId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PosAutoRemindConfig")]
    public class PosAutoRemindConfig : IEditableObject, INotifyPropertyChanged
    {
        private string empId;
        private string pkId;
        private int remindTypeId;
        private int rhour;
        private int rminute;
        private DateTime version;
        [NonSerialized]
        private PosAutoRemindConfig bak;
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
        public delegate void ChangedHandler(PosAutoRemindConfig src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each field member is Fld plus the exact property name, because OnChange derives the
            /// PropertyChanged name by dropping the first three characters.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldEmpId,FldPkId,FldRemindTypeId,FldRhour,FldRminute,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string EmpId
        {
            get { return empId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Only surrounding whitespace is trimmed. Null stays null and is treated as a
                // different value from any string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public int RemindTypeId
        {
            get { return remindTypeId; }
            set
            {
                int v = value;
                // object.Equals boxes both ints and compares their values, so assigning the
                // current value raises no events.
                if (!object.Equals(remindTypeId, v))
                {
                    remindTypeId = v;
                    OnChange(EventFlag.FldRemindTypeId);
                }
            }
        }

        public int Rhour
        {
            get { return rhour; }
            set
            {
                // Any int is stored as given; neither this setter nor Rminute's enforces a range.
                int v = value;
                if (!object.Equals(rhour, v))
                {
                    rhour = v;
                    OnChange(EventFlag.FldRhour);
                }
            }
        }

        public int Rminute
        {
            get { return rminute; }
            set
            {
                int v = value;
                if (!object.Equals(rminute, v))
                {
                    rminute = v;
                    OnChange(EventFlag.FldRminute);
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

        public PosAutoRemindConfig Copy()
        {
            PosAutoRemindConfig v = new PosAutoRemindConfig();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Plain field assignment: no setter logic runs, so no trimming is repeated and no events
        /// fire.
        /// </summary>
        public void Copy(PosAutoRemindConfig src)
        {
            empId = src.empId;
            pkId = src.pkId;
            remindTypeId = src.remindTypeId;
            rhour = src.rhour;
            rminute = src.rminute;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit takes a snapshot. Later calls before EndEdit or
                // CancelEdit keep that first state.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The fields are restored and bak is cleared before CancelEdit is signalled, so a
                // handler sees the restored values and no open edit.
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
                    // Set only for field flags and never cleared here. A cancelled edit therefore
                    // leaves the object marked modified if any setter ran during the edit.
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
            if (!(o is PosAutoRemindConfig))
                return false;
            PosAutoRemindConfig b = o as PosAutoRemindConfig;
            return object.Equals(empId, b.empId)
                && object.Equals(pkId, b.pkId)
                && object.Equals(remindTypeId, b.remindTypeId)
                && object.Equals(rhour, b.rhour)
                && object.Equals(rminute, b.rminute)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects share pkId, so this hash agrees with Equals. A null pkId hashes to 0.
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
