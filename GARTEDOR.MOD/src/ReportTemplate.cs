/*
 * Holds one editable template record of five fields with change notification for binding. Each
 * setter trims strings, skips equal values, and otherwise stores the value and calls OnChange.
 * OnChange marks the record modified, raises PropertyChanged with the flag name minus Fld, and
 * then raises Changed. BeginEdit, CancelEdit and EndEdit keep a snapshot in bak so edits can be
 * rolled back. Equality covers all fields, while the hash uses only templateId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ReportTemplate")]
    public class ReportTemplate : IEditableObject, INotifyPropertyChanged
    {
        private string templateId;
        private string moduleWithButtonName;
        private string typeFullName;
        private DateTime version;
        private string printerDesc;
        /// <summary>
        /// Holds the snapshot from BeginEdit and is null when no edit is pending. Neither it nor
        /// isModified is part of the serialized state.
        /// </summary>
        [NonSerialized]
        private ReportTemplate bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Becomes true on the first field change and stays true; nothing in this class clears it
        /// except this setter.
        /// </summary>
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
        public delegate void ChangedHandler(ReportTemplate src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each field flag is Fld plus the property name. OnChange cuts the first three
            /// characters to get the name PropertyChanged reports; for example, FldPrinterDesc
            /// gives "PrinterDesc".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldTemplateId,FldModuleWithButtonName,FldTypeFullName,FldVersion,FldPrinterDesc
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string TemplateId
        {
            get { return templateId; }
            set
            {
                // The value is trimmed before the comparison: " T01 " is stored as "T01", and a
                // later write of "T01 " raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(templateId, v))
                {
                    templateId = v;
                    OnChange(EventFlag.FldTemplateId);
                }
            }
        }

        public string ModuleWithButtonName
        {
            get { return moduleWithButtonName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(moduleWithButtonName, v))
                {
                    moduleWithButtonName = v;
                    OnChange(EventFlag.FldModuleWithButtonName);
                }
            }
        }

        public string TypeFullName
        {
            get { return typeFullName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeFullName, v))
                {
                    typeFullName = v;
                    OnChange(EventFlag.FldTypeFullName);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs just in Kind is
                // treated as unchanged.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string PrinterDesc
        {
            get { return printerDesc; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(printerDesc, v))
                {
                    printerDesc = v;
                    OnChange(EventFlag.FldPrinterDesc);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ReportTemplate Copy()
        {
            ReportTemplate v = new ReportTemplate();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, so no events fire and IsModified is unchanged; this is what
        /// lets CancelEdit restore silently. src must not be null.
        /// </summary>
        public void Copy(ReportTemplate src)
        {
            templateId = src.templateId;
            moduleWithButtonName = src.moduleWithButtonName;
            typeFullName = src.typeFullName;
            version = src.version;
            printerDesc = src.printerDesc;
        }

        /// <summary>
        /// Nested calls keep the first snapshot and raise nothing.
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
        /// Rolls back to the snapshot and sends only CancelEdit on Changed; IsModified is not
        /// reset.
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
        /// Field flags set isModified and raise PropertyChanged before Changed. Edit flags raise
        /// only Changed.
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
            if (!(o is ReportTemplate))
                return false;
            ReportTemplate b = o as ReportTemplate;
            return object.Equals(templateId, b.templateId)
                && object.Equals(moduleWithButtonName, b.moduleWithButtonName)
                && object.Equals(typeFullName, b.typeFullName)
                && object.Equals(version, b.version)
                && object.Equals(printerDesc, b.printerDesc)
                ;
        }
        /// <summary>
        /// templateId must also match in Equals, so equal templates hash alike; a null templateId
        /// gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (templateId == null)
                return 0;
            return templateId.GetHashCode();
        }
        #endregion object override

    }
}
