/*
 * Holds a callback activity record (id, modifier, modified time, an int status and a DateTime
 * version) whose setters report only real changes and which supports an undoable edit. Each change
 * flows through OnChange, which sets isModified, raises PropertyChanged with the property name for
 * field changes and raises Changed with the EventFlag for an owning list. BeginEdit snapshots into
 * bak, CancelEdit copies the snapshot back, and EndEdit discards it; Equals checks every field,
 * while the hash uses activityId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackActivity")]
    public class CallBackActivity : IEditableObject, INotifyPropertyChanged
    {
        private string activityId;
        private string modifiedBy;
        private DateTime modifiedTime;
        private int statusFlag;
        private DateTime version;
        [NonSerialized]
        private CallBackActivity bak;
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
        public delegate void ChangedHandler(CallBackActivity src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags must stay Fld plus the exact property name, since OnChange cuts the
            /// first three characters, so FldStatusFlag is reported as "StatusFlag".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldActivityId,FldModifiedBy,FldModifiedTime,FldStatusFlag,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string ActivityId
        {
            get { return activityId; }
            set
            {
                // The trimmed value is what gets compared and stored, so surrounding spaces alone
                // never count as a change; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(activityId, v))
                {
                    activityId = v;
                    OnChange(EventFlag.FldActivityId);
                }
            }
        }

        public string ModifiedBy
        {
            get { return modifiedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(modifiedBy, v))
                {
                    modifiedBy = v;
                    OnChange(EventFlag.FldModifiedBy);
                }
            }
        }

        public DateTime ModifiedTime
        {
            get { return modifiedTime; }
            set
            {
                DateTime v = value;
                // Boxed and compared by value, so only a different DateTime raises
                // FldModifiedTime; an unset value is DateTime.MinValue.
                if (!object.Equals(modifiedTime, v))
                {
                    modifiedTime = v;
                    OnChange(EventFlag.FldModifiedTime);
                }
            }
        }

        public int StatusFlag
        {
            get { return statusFlag; }
            set
            {
                int v = value;
                // Boxed int comparison, so assigning the current value raises nothing; the default
                // is 0.
                if (!object.Equals(statusFlag, v))
                {
                    statusFlag = v;
                    OnChange(EventFlag.FldStatusFlag);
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

        public CallBackActivity Copy()
        {
            CallBackActivity v = new CallBackActivity();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the fields directly without the setters, so no events fire and isModified is
        /// unchanged; bak and subscribers are not copied.
        /// </summary>
        public void Copy(CallBackActivity src)
        {
            activityId = src.activityId;
            modifiedBy = src.modifiedBy;
            modifiedTime = src.modifiedTime;
            statusFlag = src.statusFlag;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A BeginEdit while an edit is already open is ignored, keeping the first snapshot.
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
                // Restoring bypasses the setters, so only CancelEdit is raised and IsModified
                // keeps its value from the edit.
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
                // Only field flags reach here; edit flags set nothing and raise no
                // PropertyChanged.
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed goes out for every flag, after isModified has been updated.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is CallBackActivity))
                return false;
            CallBackActivity b = o as CallBackActivity;
            return object.Equals(activityId, b.activityId)
                && object.Equals(modifiedBy, b.modifiedBy)
                && object.Equals(modifiedTime, b.modifiedTime)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects share activityId and so share the hash; a null id hashes to 0.
            if (activityId == null)
                return 0;
            return activityId.GetHashCode();
        }
        #endregion object override

    }
}
