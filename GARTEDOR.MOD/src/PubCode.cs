/*
 * Holds one record of four values (CodeId, Type, Code, Version) as an editable object that reports
 * its own changes. Each property setter trims strings and compares the new value with the stored
 * one. Only on a real difference does it store the value and pass the field's Fld flag to
 * OnChange, which marks the record modified, raises PropertyChanged and then Changed. BeginEdit
 * takes a snapshot into bak through Copy, CancelEdit copies it back and EndEdit drops it; the last
 * two act only while a snapshot exists, so BeginEdit must come first.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PubCode")]
    public class PubCode : IEditableObject, INotifyPropertyChanged
    {
        private string codeId;
        private string type;
        private string code;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by the first BeginEdit and held until CancelEdit or EndEdit; it and the
        /// modified flag are excluded from serialization.
        /// </summary>
        [NonSerialized]
        private PubCode bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Becomes true on any real field change through a setter; nothing in this class sets it
        /// back to false, not even CancelEdit, so callers reset it themselves.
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
        /// <summary>
        /// Receives the record and either one of the three edit flags or the Fld flag of the field
        /// that changed.
        /// </summary>
        public delegate void ChangedHandler(PubCode src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCodeId,FldType,FldCode,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CodeId
        {
            get { return codeId; }
            set
            {
                // Null stays null and other input is trimmed before comparing, so writing " A1 "
                // over "A1" is no change and raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(codeId, v))
                {
                    codeId = v;
                    OnChange(EventFlag.FldCodeId);
                }
            }
        }

        public string Type
        {
            get { return type; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(type, v))
                {
                    type = v;
                    OnChange(EventFlag.FldType);
                }
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(code, v))
                {
                    code = v;
                    OnChange(EventFlag.FldCode);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so writing the same instant again raises
                // no event.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PubCode Copy()
        {
            PubCode v = new PubCode();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the backing fields directly, so it raises no events and leaves IsModified, bak
        /// and subscribers as they were; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(PubCode src)
        {
            codeId = src.codeId;
            type = src.type;
            code = src.code;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A repeated BeginEdit while a snapshot exists is ignored, so CancelEdit restores the
            // state from the first call.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Without a prior BeginEdit this does nothing and raises no event.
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
        protected void OnChange(EventFlag flag)
        {
            // Edit flags skip the modified mark and PropertyChanged. Field flags lose their
            // three-letter Fld prefix to give the property name, e.g. FldCodeId gives CodeId.
            // Changed is raised last for every flag.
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
            if (!(o is PubCode))
                return false;
            PubCode b = o as PubCode;
            return object.Equals(codeId, b.codeId)
                && object.Equals(type, b.type)
                && object.Equals(code, b.code)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Only codeId is hashed, and Equals also compares it, so equal records hash alike;
            // changing CodeId changes the hash of a record already in a hashed collection.
            if (codeId == null)
                return 0;
            return codeId.GetHashCode();
        }
        #endregion object override

    }
}
