/*
 * Holds one record with identifiers, a title and content, a default marker, the modifying user and
 * time, a version timestamp and a company id, and notifies on each field change. Each setter
 * normalizes its value, skips equal values and otherwise stores the value and calls OnChange.
 * OnChange sets isModified and raises PropertyChanged and Changed, and an owning list listens on
 * Changed. BeginEdit saves a Copy in bak, CancelEdit copies it back without per-field events, and
 * EndEdit drops it.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReportContentBarcode")]
    public class ReportContentBarcode : IEditableObject, INotifyPropertyChanged
    {
        private string pkId;
        private string templateId;
        private string title;
        private string content;
        private int isDefault;
        private string modifyUser;
        private DateTime modifyTime;
        private DateTime version;
        private string companyId;
        /// <summary>
        /// bak is non-null only between BeginEdit and EndEdit or CancelEdit, which is how those
        /// methods tell whether an edit is open.
        /// </summary>
        [NonSerialized]
        private ReportContentBarcode bak;
        /// <summary>
        /// Set by any field change and never cleared here; callers reset it through IsModified.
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
        public delegate void ChangedHandler(ReportContentBarcode src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPkId,FldTemplateId,FldTitle,FldContent,FldIsDefault,FldModifyUser,FldModifyTime,FldVersion,FldCompanyId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Trim runs before the equality test, so setting " 42 " over a stored "42" is no
                // change; whitespace-only input becomes an empty string, which differs from null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string TemplateId
        {
            get { return templateId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(templateId, v))
                {
                    templateId = v;
                    OnChange(EventFlag.FldTemplateId);
                }
            }
        }

        public string Title
        {
            get { return title; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(title, v))
                {
                    title = v;
                    OnChange(EventFlag.FldTitle);
                }
            }
        }

        public string Content
        {
            get { return content; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(content, v))
                {
                    content = v;
                    OnChange(EventFlag.FldContent);
                }
            }
        }

        /// <summary>
        /// This is an int rather than a bool, so any differing value, for example going from 1 to
        /// 2, raises FldIsDefault.
        /// </summary>
        public int IsDefault
        {
            get { return isDefault; }
            set
            {
                int v = value;
                if (!object.Equals(isDefault, v))
                {
                    isDefault = v;
                    OnChange(EventFlag.FldIsDefault);
                }
            }
        }

        public string ModifyUser
        {
            get { return modifyUser; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(modifyUser, v))
                {
                    modifyUser = v;
                    OnChange(EventFlag.FldModifyUser);
                }
            }
        }

        public DateTime ModifyTime
        {
            get { return modifyTime; }
            set
            {
                DateTime v = value;
                // object.Equals on DateTime compares ticks, so two values at the same tick count
                // as equal even if their Kind differs.
                if (!object.Equals(modifyTime, v))
                {
                    modifyTime = v;
                    OnChange(EventFlag.FldModifyTime);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                // Version follows the same rule: setting it to the stored timestamp raises no
                // events.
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

        public ReportContentBarcode Copy()
        {
            ReportContentBarcode v = new ReportContentBarcode();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Fields are copied as they are, without going through the setters, so no trimming or
        /// change events happen; this is what lets CancelEdit restore silently.
        /// </summary>
        public void Copy(ReportContentBarcode src)
        {
            pkId = src.pkId;
            templateId = src.templateId;
            title = src.title;
            content = src.content;
            isDefault = src.isDefault;
            modifyUser = src.modifyUser;
            modifyTime = src.modifyTime;
            version = src.version;
            companyId = src.companyId;
        }

        void IEditableObject.BeginEdit()
        {
            // A repeated BeginEdit keeps the first snapshot, so CancelEdit returns to the state
            // from before the first call.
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
                // The values are restored first, then bak is cleared, then CancelEdit is reported,
                // so a list handling the event sees the reverted values.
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
                    // FldModifyTime becomes ModifyTime after Substring(3); the enum names must
                    // stay Fld followed by the exact property name.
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
            if (!(o is ReportContentBarcode))
                return false;
            ReportContentBarcode b = o as ReportContentBarcode;
            // All nine fields must match, including modifyUser, modifyTime and version, so two
            // loads of the same record that differ only in version are unequal.
            return object.Equals(pkId, b.pkId)
                && object.Equals(templateId, b.templateId)
                && object.Equals(title, b.title)
                && object.Equals(content, b.content)
                && object.Equals(isDefault, b.isDefault)
                && object.Equals(modifyUser, b.modifyUser)
                && object.Equals(modifyTime, b.modifyTime)
                && object.Equals(version, b.version)
                && object.Equals(companyId, b.companyId)
                ;
        }
        public override int GetHashCode()
        {
            // A null pkId hashes to 0; records that are equal under Equals share a pkId, so they
            // share a hash.
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
