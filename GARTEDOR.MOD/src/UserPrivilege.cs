/*
 * Holds an action string and a module string, each trimmed on assignment, and reports every real
 * change. The setters call OnChange only when the trimmed value differs from the stored one;
 * OnChange sets isModified, raises PropertyChanged with the property name and then Changed with
 * the flag. BeginEdit, CancelEdit and EndEdit keep a snapshot in bak so a pending edit can be
 * undone, and UserPrivilegeList reacts to the Changed events these raise.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserPrivilege")]
    public class UserPrivilege : IEditableObject, INotifyPropertyChanged
    {
        private string action;
        private string module;
        /// <summary>
        /// A non-null bak marks an open edit. Both it and isModified are NonSerialized, so
        /// serializers that honour the attribute skip them.
        /// </summary>
        [NonSerialized]
        private UserPrivilege bak;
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
        public delegate void ChangedHandler(UserPrivilege src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags are "Fld" plus the property name, which OnChange relies on when it
            /// strips three characters to name the property.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAction,FldModule
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Action
        {
            get { return action; }
            set
            {
                // Null stays null and other values are trimmed first, so assigning " admin " when
                // "admin" is stored raises no change; an all-space value becomes the empty string,
                // which differs from null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(action, v))
                {
                    action = v;
                    OnChange(EventFlag.FldAction);
                }
            }
        }

        public string Module
        {
            get { return module; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(module, v))
                {
                    module = v;
                    OnChange(EventFlag.FldModule);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The new instance has the same two strings but no snapshot, no subscribers and isModified
        /// false.
        /// </summary>
        public UserPrivilege Copy()
        {
            UserPrivilege v = new UserPrivilege();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, bypassing the setters, so no events fire and the values are
        /// not trimmed again.
        /// </summary>
        public void Copy(UserPrivilege src)
        {
            action = src.action;
            module = src.module;
        }

        /// <summary>
        /// Only the first BeginEdit takes a snapshot; repeated calls are ignored until the edit
        /// ends.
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
        /// Rolls the fields back through Copy(bak), so PropertyChanged is not raised for them; only
        /// Changed with CancelEdit tells listeners. isModified keeps whatever value the edit gave
        /// it.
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
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags neither set isModified nor raise PropertyChanged, but every flag reaches
        /// Changed. For example, FldModule yields the property name "Module".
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
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is UserPrivilege))
                return false;
            UserPrivilege b = o as UserPrivilege;
            // Equal when both action and module match, null matching null.
            return object.Equals(action, b.action)
                && object.Equals(module, b.module)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes action alone, so equal objects always hash alike; a null action gives 0.
            if (action == null)
                return 0;
            return action.GetHashCode();
        }
        #endregion object override

    }
}
