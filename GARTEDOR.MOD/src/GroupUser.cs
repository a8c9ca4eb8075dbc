/*
 * Holds one record of PkId, UserId, GroupId, Version, CompanyId, CompanyIdOfU and EmpNameOfE, and
 * reports each real change. Every setter compares the new value with the stored one and calls
 * OnChange only when it differs. OnChange sets isModified, raises PropertyChanged with the
 * property name, and then raises Changed, which GroupUserList listens to. IEditableObject support
 * works through bak: BeginEdit fills it with Copy, CancelEdit copies it back, and EndEdit clears
 * it, each reported only through Changed. Equals compares all seven values, while the hash uses
 * PkId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GroupUser")]
    public class GroupUser : IEditableObject, INotifyPropertyChanged
    {
        private string pkId;
        private string userId;
        private string groupId;
        private DateTime version;
        private string companyId;
        private string companyIdOfU;
        private string empNameOfE;
        /// <summary>
        /// Snapshot of all seven values from BeginEdit, or null outside an edit; NonSerialized, so
        /// serialization skips it.
        /// </summary>
        [NonSerialized]
        private GroupUser bak;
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
        public delegate void ChangedHandler(GroupUser src, EventFlag flag);

        /// <summary>
        /// Field flags are "Fld" plus the property name, including FldCompanyIdOfU and
        /// FldEmpNameOfE, since OnChange derives the PropertyChanged name from them.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPkId,FldUserId,FldGroupId,FldVersion,FldCompanyId,FldCompanyIdOfU,FldEmpNameOfE
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Null is kept and other strings are trimmed first, so "  U7" and "U7" count as
                // the same value and the second assignment raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string UserId
        {
            get { return userId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(userId, v))
                {
                    userId = v;
                    OnChange(EventFlag.FldUserId);
                }
            }
        }

        public string GroupId
        {
            get { return groupId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(groupId, v))
                {
                    groupId = v;
                    OnChange(EventFlag.FldGroupId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // object.Equals on two DateTime values compares ticks, so only a different instant
                // raises FldVersion.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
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

        public string CompanyIdOfU
        {
            get { return companyIdOfU; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyIdOfU, v))
                {
                    companyIdOfU = v;
                    OnChange(EventFlag.FldCompanyIdOfU);
                }
            }
        }

        public string EmpNameOfE
        {
            get { return empNameOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfE, v))
                {
                    empNameOfE = v;
                    OnChange(EventFlag.FldEmpNameOfE);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new, unsubscribed GroupUser with the same seven values and isModified false.
        /// </summary>
        public GroupUser Copy()
        {
            GroupUser v = new GroupUser();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies all seven fields directly, so no events are raised and isModified and bak stay as
        /// they were; src must not be null.
        /// </summary>
        public void Copy(GroupUser src)
        {
            pkId = src.pkId;
            userId = src.userId;
            groupId = src.groupId;
            version = src.version;
            companyId = src.companyId;
            companyIdOfU = src.companyIdOfU;
            empNameOfE = src.empNameOfE;
        }

        void IEditableObject.BeginEdit()
        {
            // Guarded by bak == null, so nested BeginEdit calls do not overwrite the original
            // snapshot or raise BeginEdit again.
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
                // The values are restored without field events, so listeners learn of the restore
                // only through the CancelEdit flag, and isModified stays true if anything was set
                // during the edit.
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
            // Edit flags leave isModified and PropertyChanged alone and go only to Changed. Field
            // flags set isModified, raise PropertyChanged, and then raise Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // Removes "Fld": FldCompanyIdOfU yields "CompanyIdOfU", the name of the
                    // property that changed.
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
        /// All seven values must match; null or another type is never equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GroupUser))
                return false;
            GroupUser b = o as GroupUser;
            return object.Equals(pkId, b.pkId)
                && object.Equals(userId, b.userId)
                && object.Equals(groupId, b.groupId)
                && object.Equals(version, b.version)
                && object.Equals(companyId, b.companyId)
                && object.Equals(companyIdOfU, b.companyIdOfU)
                && object.Equals(empNameOfE, b.empNameOfE)
                ;
        }
        /// <summary>
        /// The hash comes from PkId alone, or 0 when it is null. Two records equal under Equals
        /// share PkId and so share a hash.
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
