/*
 * Holds one record of four values (Action, Module, PkId and Version) and reports every real change
 * to them. Each setter normalises and compares its value and then calls OnChange. OnChange marks
 * the record modified, raises PropertyChanged with the property name, and last raises Changed so
 * that an owning list can react. The IEditableObject members keep a snapshot in bak from BeginEdit
 * until EndEdit or CancelEdit, and Copy both takes that snapshot and restores it.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GroupActions")]
    public class GroupActions : IEditableObject, INotifyPropertyChanged
    {
        private string action;
        private string module;
        private string pkId;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit; null means no edit is open. Being NonSerialized, it is left
        /// at its default when the record is serialized.
        /// </summary>
        [NonSerialized]
        private GroupActions bak;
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
        public delegate void ChangedHandler(GroupActions src, EventFlag flag);

        /// <summary>
        /// The first three flags report IEditableObject steps. Each Fld value is "Fld" plus the
        /// exact property name, and OnChange depends on that to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAction,FldModule,FldPkId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Action
        {
            get { return action; }
            set
            {
                // Null stays null and anything else is trimmed before the comparison, so setting "
                // A1 " while the field already holds "A1" raises no event.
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
                // object.Equals boxes both DateTime values and compares their ticks, so only a
                // different instant raises FldVersion.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The new record gets the same four values, but no handlers, no snapshot and isModified
        /// false.
        /// </summary>
        public GroupActions Copy()
        {
            GroupActions v = new GroupActions();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so no event fires and isModified
        /// is untouched; src must not be null.
        /// </summary>
        public void Copy(GroupActions src)
        {
            action = src.action;
            module = src.module;
            pkId = src.pkId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call takes a snapshot. Later calls before EndEdit or CancelEdit are
            // ignored, so the snapshot keeps the values from when editing began.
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
                // Copy raises no field events, so the restored properties get no PropertyChanged
                // and isModified keeps whatever value the edits gave it.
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
            // Edit flags skip both the modified mark and PropertyChanged but still reach Changed.
            // Field flags set isModified, then raise PropertyChanged, then raise Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // Substring(3) strips the "Fld" prefix, so FldModule becomes "Module", which
                    // matches the property name.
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
        /// Equal only when all four values match; a null argument or one of another type gives
        /// false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GroupActions))
                return false;
            GroupActions b = o as GroupActions;
            return object.Equals(action, b.action)
                && object.Equals(module, b.module)
                && object.Equals(pkId, b.pkId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes PkId alone and returns 0 for null. Equal records always share PkId and therefore
        /// a hash, but setting PkId changes the hash.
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
