/*
 * Holds nine values for a group record: ids, a name, created and updated stamps, a remark, a
 * version time and a company id. It works as an editable, change-notifying object. Each setter
 * trims strings (DateTimes are taken as given), compares the result with the stored value, and on
 * a real change stores it and calls OnChange with the field's flag. OnChange sets isModified,
 * raises PropertyChanged named after the property, then raises Changed for any subscriber.
 * BeginEdit, CancelEdit and EndEdit roll back through a full field copy kept in bak. Equals
 * compares all nine fields, while GetHashCode depends on groupId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.UserGroup")]
    public class UserGroup : IEditableObject, INotifyPropertyChanged
    {
        private string groupId;
        private string groupName;
        private DateTime updatedTime;
        private string updatedBy;
        private DateTime createdTime;
        private string createdBy;
        private string remark;
        private DateTime version;
        private string companyId;
        /// <summary>
        /// Snapshot for the edit in progress, null otherwise; kept out of serialization like
        /// isModified.
        /// </summary>
        [NonSerialized]
        private UserGroup bak;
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
        public delegate void ChangedHandler(UserGroup src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldGroupId,FldGroupName,FldUpdatedTime,FldUpdatedBy,FldCreatedTime,FldCreatedBy,FldRemark,FldVersion,FldCompanyId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GroupId
        {
            get { return groupId; }
            set
            {
                // Trims before comparing, so padding alone never counts as a change; null is
                // stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(groupId, v))
                {
                    groupId = v;
                    OnChange(EventFlag.FldGroupId);
                }
            }
        }

        public string GroupName
        {
            get { return groupName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(groupName, v))
                {
                    groupName = v;
                    OnChange(EventFlag.FldGroupName);
                }
            }
        }

        public DateTime UpdatedTime
        {
            get { return updatedTime; }
            set
            {
                // DateTime values are compared as boxed values; an equal timestamp leaves the
                // field and events untouched.
                DateTime v = value;
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
                }
            }
        }

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedBy, v))
                {
                    updatedBy = v;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                // A remark that differs only by surrounding spaces is treated as unchanged.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                // Version is a DateTime compared like the other timestamps; setting it raises
                // FldVersion, which is reported as "Version".
                DateTime v = value;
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

        #endregion Properties

        #region Methods

        public UserGroup Copy()
        {
            UserGroup v = new UserGroup();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns all nine fields directly, without going through the setters, so it fires no
        /// events and does not touch isModified. Any field added to the type must be added here
        /// too, or CancelEdit will not restore it.
        /// </summary>
        public void Copy(UserGroup src)
        {
            groupId = src.groupId;
            groupName = src.groupName;
            updatedTime = src.updatedTime;
            updatedBy = src.updatedBy;
            createdTime = src.createdTime;
            createdBy = src.createdBy;
            remark = src.remark;
            version = src.version;
            companyId = src.companyId;
        }

        void IEditableObject.BeginEdit()
        {
            // Ignores nested BeginEdit calls, so the snapshot always holds the values from the
            // first call.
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
                // Reverts every field from the snapshot at once and raises only CancelEdit;
                // PropertyChanged is not raised per field and isModified keeps its value.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Committing discards the snapshot; after this, CancelEdit has nothing to restore and
            // does nothing.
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
                // The three edit flags neither mark the record modified nor raise PropertyChanged,
                // but still go to Changed below.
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
            // Null and unrelated types are rejected; derived types are accepted and compared on
            // these nine fields.
            if (!(o is UserGroup))
                return false;
            UserGroup b = o as UserGroup;
            // The fields are compared with object.Equals, so two nulls match and DateTimes compare
            // by value; all nine must match.
            return object.Equals(groupId, b.groupId)
                && object.Equals(groupName, b.groupName)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(remark, b.remark)
                && object.Equals(version, b.version)
                && object.Equals(companyId, b.companyId)
                ;
        }
        public override int GetHashCode()
        {
            // Equal groups share groupId, so this hash agrees with Equals; a null groupId hashes
            // to 0, and setting GroupId changes the hash.
            if (groupId == null)
                return 0;
            return groupId.GetHashCode();
        }
        #endregion object override

    }
}
