/*
 * Holds one log entry's trimmed id and reports changes through two events. PropertyChanged carries
 * a property name, and Changed carries an EventFlag that also covers the IEditableObject edit
 * steps. BeginEdit snapshots the entry through Copy, CancelEdit copies the snapshot back, and
 * EndEdit discards it. OnChange is the single place that raises both events and sets IsModified.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.LoginLog")]
    public class LoginLog : IEditableObject, INotifyPropertyChanged
    {
        private string logId;
        [NonSerialized]
        private LoginLog bak;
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
        public delegate void ChangedHandler(LoginLog src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldLogId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string LogId
        {
            get { return logId; }
            set
            {
                // Null stays null and other input is trimmed before comparing. With logId "A1",
                // setting " A1 " gives "A1", which is equal, so nothing is stored and no event
                // fires.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(logId, v))
                {
                    logId = v;
                    OnChange(EventFlag.FldLogId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public LoginLog Copy()
        {
            LoginLog v = new LoginLog();
            v.Copy(this);
            return v;
        }
        public void Copy(LoginLog src)
        {
            // Assigns the field directly rather than through the setter, so no events fire;
            // isModified, bak and subscribers stay with the target. A null src throws
            // NullReferenceException.
            logId = src.logId;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; later calls before EndEdit or CancelEdit
            // keep the original.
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
                // The restore goes through Copy, not the LogId setter, so no FldLogId event is
                // raised and IsModified stays true if the edit set it.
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
            if (!(o is LoginLog))
                return false;
            LoginLog b = o as LoginLog;
            return object.Equals(logId, b.logId)
                ;
        }
        /// <summary>
        /// Hashes logId alone, the same field Equals compares, with null giving 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (logId == null)
                return 0;
            return logId.GetHashCode();
        }
        #endregion object override

    }
}
