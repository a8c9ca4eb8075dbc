/*
 * Holds one record of Explain, ModuleName, PkId and Version and raises notifications only when a
 * value really changes. String setters trim their input, compare it with the stored value and call
 * OnChange on a difference. OnChange flags the record as modified, raises PropertyChanged and then
 * Changed. Editing is bracketed by the IEditableObject methods: BeginEdit copies the fields to
 * bak, CancelEdit copies them back, EndEdit discards the copy, and all three are announced through
 * Changed only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspModuleExp")]
    public class AspModuleExp : IEditableObject, INotifyPropertyChanged
    {
        private string explain;
        private string moduleName;
        private string pkId;
        private DateTime version;
        /// <summary>
        /// bak is set by BeginEdit and cleared by CancelEdit or EndEdit, so it also serves as the
        /// open-edit marker.
        /// </summary>
        [NonSerialized]
        private AspModuleExp bak;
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
        public delegate void ChangedHandler(AspModuleExp src, EventFlag flag);

        /// <summary>
        /// Values from FldExplain on are field flags; OnChange drops their first three characters
        /// to get the property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldExplain,FldModuleName,FldPkId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Explain
        {
            get { return explain; }
            set
            {
                // Trimming happens before the comparison, so "Init " and "Init" count as the same
                // value and raise nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(explain, v))
                {
                    explain = v;
                    OnChange(EventFlag.FldExplain);
                }
            }
        }

        public string ModuleName
        {
            get { return moduleName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(moduleName, v))
                {
                    moduleName = v;
                    OnChange(EventFlag.FldModuleName);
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

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Uses value equality on DateTime, so re-assigning an equal time is silent.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspModuleExp Copy()
        {
            AspModuleExp v = new AspModuleExp();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes fields directly, so no Changed or PropertyChanged events and no change to
        /// isModified; a null src throws.
        /// </summary>
        public void Copy(AspModuleExp src)
        {
            explain = src.explain;
            moduleName = src.moduleName;
            pkId = src.pkId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit snapshots; later ones during the same edit are ignored.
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
                // Copies back silently; isModified is not reset, so a record edited then cancelled
                // still reports modified.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Without an open edit, EndEdit raises nothing.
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
            // Raised for edit steps as well as field changes, so a listening list sees BeginEdit,
            // CancelEdit and EndEdit.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspModuleExp))
                return false;
            AspModuleExp b = o as AspModuleExp;
            // Equal only when all four fields match by value, including Version.
            return object.Equals(explain, b.explain)
                && object.Equals(moduleName, b.moduleName)
                && object.Equals(pkId, b.pkId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes pkId alone, a field Equals also compares, so equal records hash alike; a null
            // pkId gives 0.
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
