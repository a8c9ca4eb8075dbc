/*
 * Holds one error-log record as trimmed string fields plus a submission time, with change tracking
 * and an edit/undo cycle. Every setter that really changes a value calls OnChange. OnChange sets
 * isModified, raises PropertyChanged with the property name, then raises the typed Changed event
 * that list classes subscribe to. BeginEdit snapshots the fields into bak, CancelEdit copies them
 * back and EndEdit drops the snapshot. These three raise only Changed, with their own flag.
 * Equality compares every field, while the hash uses only Id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ErrorLog")]
    public class ErrorLog : IEditableObject, INotifyPropertyChanged
    {
        private string errorPromptMessage;
        private string errorSource;
        private string errorTraceMessage;
        private string id;
        private string logLevel;
        private string submiter;
        private string submiterCompany;
        private DateTime submiterTime;
        /// <summary>
        /// Snapshot taken by BeginEdit; it is non-null exactly while an edit is open.
        /// </summary>
        [NonSerialized]
        private ErrorLog bak;
        /// <summary>
        /// Set by any field change and never cleared inside this class; callers reset it through
        /// IsModified.
        /// </summary>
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
        public delegate void ChangedHandler(ErrorLog src, EventFlag flag);

        /// <summary>
        /// Each Fld member must be "Fld" plus its exact property name, because OnChange cuts the
        /// first three characters to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldErrorPromptMessage,FldErrorSource,FldErrorTraceMessage,FldId,FldLogLevel,FldSubmiter,FldSubmiterCompany,FldSubmiterTime
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string ErrorPromptMessage
        {
            get { return errorPromptMessage; }
            set
            {
                // The value is trimmed before the comparison, so assigning " x " over a stored "x"
                // raises no event. Null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(errorPromptMessage, v))
                {
                    errorPromptMessage = v;
                    OnChange(EventFlag.FldErrorPromptMessage);
                }
            }
        }

        public string ErrorSource
        {
            get { return errorSource; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(errorSource, v))
                {
                    errorSource = v;
                    OnChange(EventFlag.FldErrorSource);
                }
            }
        }

        public string ErrorTraceMessage
        {
            get { return errorTraceMessage; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(errorTraceMessage, v))
                {
                    errorTraceMessage = v;
                    OnChange(EventFlag.FldErrorTraceMessage);
                }
            }
        }

        public string Id
        {
            get { return id; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(id, v))
                {
                    id = v;
                    OnChange(EventFlag.FldId);
                }
            }
        }

        public string LogLevel
        {
            get { return logLevel; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(logLevel, v))
                {
                    logLevel = v;
                    OnChange(EventFlag.FldLogLevel);
                }
            }
        }

        public string Submiter
        {
            get { return submiter; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(submiter, v))
                {
                    submiter = v;
                    OnChange(EventFlag.FldSubmiter);
                }
            }
        }

        public string SubmiterCompany
        {
            get { return submiterCompany; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(submiterCompany, v))
                {
                    submiterCompany = v;
                    OnChange(EventFlag.FldSubmiterCompany);
                }
            }
        }

        public DateTime SubmiterTime
        {
            get { return submiterTime; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and raises nothing.
                if (!object.Equals(submiterTime, v))
                {
                    submiterTime = v;
                    OnChange(EventFlag.FldSubmiterTime);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new instance carrying only the field values; it has no subscribers, no bak and
        /// isModified false.
        /// </summary>
        public ErrorLog Copy()
        {
            ErrorLog v = new ErrorLog();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly and bypasses the setters, so nothing is trimmed and no event
        /// fires. CancelEdit relies on this to restore quietly. A null src throws.
        /// </summary>
        public void Copy(ErrorLog src)
        {
            errorPromptMessage = src.errorPromptMessage;
            errorSource = src.errorSource;
            errorTraceMessage = src.errorTraceMessage;
            id = src.id;
            logLevel = src.logLevel;
            submiter = src.submiter;
            submiterCompany = src.submiterCompany;
            submiterTime = src.submiterTime;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, so the first snapshot survives
            // until EndEdit or CancelEdit.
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
                // Restoring fires no per-field events. isModified stays true if a field changed
                // during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // The edited values are kept and only the snapshot is dropped. Without an open edit,
            // nothing happens.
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
                // Only field flags reach this branch. For example, FldLogLevel becomes the
                // property name LogLevel after Substring(3).
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for every flag, edit flags included, and always after PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is-test also accepts instances of classes derived from ErrorLog.
            if (!(o is ErrorLog))
                return false;
            ErrorLog b = o as ErrorLog;
            return object.Equals(errorPromptMessage, b.errorPromptMessage)
                && object.Equals(errorSource, b.errorSource)
                && object.Equals(errorTraceMessage, b.errorTraceMessage)
                && object.Equals(id, b.id)
                && object.Equals(logLevel, b.logLevel)
                && object.Equals(submiter, b.submiter)
                && object.Equals(submiterCompany, b.submiterCompany)
                && object.Equals(submiterTime, b.submiterTime)
                ;
        }
        public override int GetHashCode()
        {
            // The hash follows Id alone, which matches Equals because equal records have equal Id.
            // A null Id hashes to 0, and the hash changes whenever Id is set.
            if (id == null)
                return 0;
            return id.GetHashCode();
        }
        #endregion object override

    }
}
