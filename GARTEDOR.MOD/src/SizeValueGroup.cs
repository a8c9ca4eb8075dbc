/*
 * Holds a company id, group id, group number and a DateTime version as an editable object that
 * reports changes. Each setter trims strings or takes the date as given, stores the value only
 * when it differs, and calls OnChange. OnChange sets isModified, raises PropertyChanged with the
 * property name, and raises Changed with a flag. BeginEdit snapshots the fields into bak,
 * CancelEdit restores them without field events, and EndEdit drops the snapshot. Equals compares
 * all four fields, while GetHashCode uses groupId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SizeValueGroup")]
    public class SizeValueGroup : IEditableObject, INotifyPropertyChanged
    {
        private string companyId;
        private string groupId;
        private string groupNo;
        /// <summary>
        /// version holds default(DateTime), which is DateTime.MinValue, until it is set.
        /// </summary>
        private DateTime version;
        [NonSerialized]
        private SizeValueGroup bak;
        /// <summary>
        /// The backup and modified flag are marked to be left out of serialization.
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
        public delegate void ChangedHandler(SizeValueGroup src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The Fld names are "Fld" plus the property name; OnChange turns FldGroupNo into
            /// "GroupNo".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCompanyId,FldGroupId,FldGroupNo,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // A null value stays null and other values are trimmed, so "  C1" and "C1" count
                // as the same company id.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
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

        public string GroupNo
        {
            get { return groupNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(groupNo, v))
                {
                    groupNo = v;
                    OnChange(EventFlag.FldGroupNo);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // The two DateTime values are compared through object.Equals, so assigning an
                // equal date raises no event.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true with both outs set to null; no field is checked.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public SizeValueGroup Copy()
        {
            SizeValueGroup v = new SizeValueGroup();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the four fields directly, with no events and no change to isModified. A null src
        /// throws.
        /// </summary>
        public void Copy(SizeValueGroup src)
        {
            companyId = src.companyId;
            groupId = src.groupId;
            groupNo = src.groupNo;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; later calls wait for EndEdit or
            // CancelEdit.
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
                // Fields come back from the snapshot without setter events, so only the CancelEdit
                // flag reaches listeners.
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
                    // Substring(3) drops "Fld"; for example, FldVersion gives "Version".
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // The edit flags reach listeners only through this call.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SizeValueGroup))
                return false;
            SizeValueGroup b = o as SizeValueGroup;
            // All four fields must match, including the exact version value.
            return object.Equals(companyId, b.companyId)
                && object.Equals(groupId, b.groupId)
                && object.Equals(groupNo, b.groupNo)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses groupId only, which Equals also compares; a null groupId gives 0, and
            // setting GroupId changes the hash.
            if (groupId == null)
                return 0;
            return groupId.GetHashCode();
        }
        #endregion object override

    }
}
