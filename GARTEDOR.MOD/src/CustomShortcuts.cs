/*
 * Holds a record of five fields and reports every real change to them. Each setter normalizes the
 * value and compares it with the stored one. Only on a difference does it store the value and call
 * OnChange, which sets isModified, raises PropertyChanged with the property name and then raises
 * Changed with the field's flag. The IEditableObject methods snapshot the fields into bak on
 * BeginEdit, restore them on CancelEdit and drop the snapshot on EndEdit. Each of these raises
 * Changed with its own edit flag, so a containing list can react. Equality covers all five fields,
 * while the hash uses only PkId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomShortcuts")]
    public class CustomShortcuts : IEditableObject, INotifyPropertyChanged
    {
        private string action;
        private string empId;
        private string pkId;
        private string shortcuts;
        private DateTime version;
        /// <summary>
        /// This is the snapshot taken by BeginEdit. It is non-null exactly while an edit is open.
        /// </summary>
        [NonSerialized]
        private CustomShortcuts bak;
        /// <summary>
        /// Every field change sets this flag, and nothing in this class clears it. Only the
        /// IsModified setter can reset it.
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
        public delegate void ChangedHandler(CustomShortcuts src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each field flag must stay "Fld" followed by the exact property name. OnChange strips
            /// the first three characters to build the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAction,FldEmpId,FldPkId,FldShortcuts,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Action
        {
            get { return action; }
            set
            {
                // Strings are trimmed before the comparison, so setting "  ab " when the field
                // holds "ab" raises nothing. Null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(action, v))
                {
                    action = v;
                    OnChange(EventFlag.FldAction);
                }
            }
        }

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
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string Shortcuts
        {
            get { return shortcuts; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(shortcuts, v))
                {
                    shortcuts = v;
                    OnChange(EventFlag.FldShortcuts);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // object.Equals on a boxed DateTime compares ticks only. A value that differs just
                // in Kind counts as unchanged, and the old Kind is kept.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public CustomShortcuts Copy()
        {
            CustomShortcuts v = new CustomShortcuts();
            v.Copy(this);
            return v;
        }
        public void Copy(CustomShortcuts src)
        {
            // Writes the fields directly, so no setter runs and no events fire. bak, isModified
            // and subscribers are not copied.
            action = src.action;
            empId = src.empId;
            pkId = src.pkId;
            shortcuts = src.shortcuts;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while a snapshot exists is ignored, so the snapshot always holds
            // the state from the first call.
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
                // Restoring through Copy raises no PropertyChanged for the reverted fields and
                // leaves isModified set.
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
                    // For example, FldShortcuts becomes "Shortcuts". PropertyChanged is raised
                    // before Changed.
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
            if (!(o is CustomShortcuts))
                return false;
            CustomShortcuts b = o as CustomShortcuts;
            return object.Equals(action, b.action)
                && object.Equals(empId, b.empId)
                && object.Equals(pkId, b.pkId)
                && object.Equals(shortcuts, b.shortcuts)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Objects equal under Equals share pkId, so this hash agrees with Equals. A null pkId
            // hashes to 0, and the hash changes whenever PkId is set.
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
