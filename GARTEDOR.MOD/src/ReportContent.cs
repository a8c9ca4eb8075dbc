/*
 * Holds one report template content record, including its binary content, as an editable object
 * that reports changes to bindings and to ReportContentList. Setters trim strings, skip unchanged
 * values and call OnChange. OnChange sets the modified flag, raises PropertyChanged for field
 * changes and raises Changed for every flag. BeginEdit stores a copy in bak, CancelEdit copies it
 * back and EndEdit discards it. Verify enforces required fields and per-field GB18030 byte limits.
 */
namespace GARTEDOR.MOD
{
    using System;
    using System.ComponentModel;
    using System.Text;

    /// <summary>
    /// ReportContentModel 报表模板内容 数据类
    /// </summary>
    [JavaClass("GARTEDOR.MOD.ReportContent")]
    public class ReportContent : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Copy and Equals cover exactly these ten fields; a new field needs adding to both, to
        /// EventFlag, and to a property that calls OnChange.
        /// </summary>
        private String pkId;
        private String templateId;
        private String title;
        private Byte[] content;
        private int isDefault;
        private String modifyUser;
        private DateTime modifyTime;
        private String companyId;
        private DateTime version;
        private String moduleWithButtonNameOfT;

        /// <summary>
        /// Snapshot held between BeginEdit and EndEdit or CancelEdit; both it and the modified flag
        /// are marked NonSerialized.
        /// </summary>
        [NonSerialized]
        private ReportContent bak;
        [NonSerialized]
        private bool isModified = false;
        /// <summary>
        /// 是否已修改
        /// </summary>
        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                this.isModified = value;
            }
        }

        #region Events
        /// <summary>
        /// Field members must keep the three-letter Fld prefix, because OnChange removes exactly
        /// three characters to get the property name; FldIsDefault gives "IsDefault".
        /// </summary>
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            FldPkId,
            FldTemplateId,
            FldTitle,
            FldContent,
            FldIsDefault,
            FldModifyUser,
            FldModifyTime,
            FldCompanyId,
            FldVersion,
            FldModuleWithButtonNameOfT,
        }

        /// <summary>
        /// Signals both field changes and edit steps to subscribers such as ReportContentList.
        /// </summary>
        public delegate void ChangedHandler(ReportContent src, EventFlag flag);

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Fields

        public String PkId
        {
            get { return pkId; }
            set
            {
                // Trimming means " T01 " is stored as "T01", and assigning "T01" again is treated
                // as no change.
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(pkId, v))
                {
                    this.pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public String TemplateId
        {
            get { return templateId; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(templateId, v))
                {
                    this.templateId = v;
                    OnChange(EventFlag.FldTemplateId);
                }
            }
        }

        public String Title
        {
            get { return title; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(title, v))
                {
                    this.title = v;
                    OnChange(EventFlag.FldTitle);
                }
            }
        }

        public Byte[] Content
        {
            get { return content; }
            set
            {
                // For arrays, Object.Equals compares references. A new array with identical bytes
                // still counts as a change, while editing bytes inside the current array raises
                // nothing.
                if (!Object.Equals(content, value))
                {
                    this.content = value;
                    OnChange(EventFlag.FldContent);
                }
            }
        }

        public int IsDefault
        {
            get { return isDefault; }
            set
            {
                // Boxed ints compare by value, so only a different number fires FldIsDefault.
                if (!Object.Equals(isDefault, value))
                {
                    this.isDefault = value;
                    OnChange(EventFlag.FldIsDefault);
                }
            }
        }

        public String ModifyUser
        {
            get { return modifyUser; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(modifyUser, v))
                {
                    this.modifyUser = v;
                    OnChange(EventFlag.FldModifyUser);
                }
            }
        }

        public DateTime ModifyTime
        {
            get { return modifyTime; }
            set
            {
                if (!Object.Equals(modifyTime, value))
                {
                    this.modifyTime = value;
                    OnChange(EventFlag.FldModifyTime);
                }
            }
        }

        public String CompanyId
        {
            get { return companyId; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(companyId, v))
                {
                    this.companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                if (!Object.Equals(version, value))
                {
                    this.version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public String ModuleWithButtonNameOfT
        {
            get { return moduleWithButtonNameOfT; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(moduleWithButtonNameOfT, v))
                {
                    this.moduleWithButtonNameOfT = v;
                    OnChange(EventFlag.FldModuleWithButtonNameOfT);
                }
            }
        }


        #endregion

        #region Methods
        /// <summary>
        /// 验证数据合法性
        /// </summary>
        /// <param name="err">验证失败原因</param>
        public bool Verify(out String err)
        {
            // Convenience form that discards the failing property name.
            String property;
            return Verify(out property, out err);
        }

        public bool Verify(out String property, out String err)
        {
            // Checks stop at the first failure: the required TemplateId and IsDefault come first,
            // then the byte lengths in field order.
            if (String.IsNullOrEmpty(templateId))
            {
                property = "TemplateId";
                err = "请输入 模板ID";
                return false;
            }
            // Zero is treated as not entered, so a record passes only with a non-zero IsDefault;
            // negative values also pass.
            if (isDefault == 0)
            {
                property = "IsDefault";
                err = "请输入 is_default";
                return false;
            }
            // Limits are GB18030 byte counts. A 36-character ASCII TemplateId passes, while 11
            // common Chinese characters in ModifyUser give 22 bytes and exceed its limit of 20.
            Encoding GB2312 = Encoding.GetEncoding("GB18030");
            if (templateId != null && GB2312.GetByteCount(templateId) > 36)
            {
                property = "TemplateId";
                err = "模板ID 长度溢出";
                return false;
            }
            // Title, ModifyUser and CompanyId are not required, so a null value skips its length
            // check.
            if (title != null && GB2312.GetByteCount(title) > 50)
            {
                property = "Title";
                err = "title 长度溢出";
                return false;
            }
            if (modifyUser != null && GB2312.GetByteCount(modifyUser) > 20)
            {
                property = "ModifyUser";
                err = "modify_user 长度溢出";
                return false;
            }
            if (companyId != null && GB2312.GetByteCount(companyId) > 36)
            {
                property = "CompanyId";
                err = "company_id 长度溢出";
                return false;
            }
            property = null;
            err = null;
            return true;
        }


        /// <summary>
        /// 复制数据对象
        /// </summary>
        public ReportContent Copy()
        {
            // The new instance has no subscribers, so making the copy raises no events.
            ReportContent o = new ReportContent();
            o.Copy(this);
            return o;
        }

        /// <summary>
        /// 复制数据对象
        /// </summary>
        public void Copy(ReportContent src)
        {
            this.pkId = src.pkId;
            this.templateId = src.templateId;
            this.title = src.title;
            // The content array reference is assigned, not cloned, so a snapshot and the live
            // object share the same bytes.
            this.content = src.content;
            this.isDefault = src.isDefault;
            this.modifyUser = src.modifyUser;
            this.modifyTime = src.modifyTime;
            this.companyId = src.companyId;
            this.version = src.version;
            this.moduleWithButtonNameOfT = src.moduleWithButtonNameOfT;
        }

        void IEditableObject.BeginEdit()
        {
            // Repeated BeginEdit calls during an open edit keep the first snapshot.
            if (bak == null)
            {
                bak = this.Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Field values come back without per-field events; listeners learn of the restore
                // only through the CancelEdit flag, and IsModified is left as it was.
                this.Copy(bak);
                this.bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Commits by dropping the snapshot; the current values stay.
                this.bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            // Edit steps skip isModified and PropertyChanged; every field flag sets isModified
            // before notifying.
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
            // Raised last, for all flags.
            if (Changed != null) Changed(this, flag);
        }


        public override bool Equals(Object o)
        {
            if (o == null) return false;
            if (!(o is ReportContent)) return false;

            ReportContent x = o as ReportContent;
            // content is compared by array reference, so two records holding equal bytes in
            // different arrays are not equal.
            return Object.Equals(this.pkId, x.pkId)
                && Object.Equals(this.templateId, x.templateId)
                && Object.Equals(this.title, x.title)
                && Object.Equals(this.content, x.content)
                && Object.Equals(this.isDefault, x.isDefault)
                && Object.Equals(this.modifyUser, x.modifyUser)
                && Object.Equals(this.modifyTime, x.modifyTime)
                && Object.Equals(this.companyId, x.companyId)
                && Object.Equals(this.version, x.version)
                && Object.Equals(this.moduleWithButtonNameOfT, x.moduleWithButtonNameOfT)
                ;
        }

        public override int GetHashCode()
        {
            // Only pkId feeds the hash. This agrees with Equals since equal records have equal
            // pkId; a null pkId gives 0.
            if (this.pkId == null) return 0;
            return this.pkId.GetHashCode();
        }
        #endregion
    }
}
