/*
 * Holds one record of four fields, ItemClassId, PkId, TplEntryId and TplId, and reports each real
 * change through PropertyChanged and Changed. Strings are trimmed on set, and a setter calls
 * OnChange only when the stored value differs. OnChange marks the record modified, raises
 * PropertyChanged with the property name taken from the flag, and then raises Changed.
 * IEditableObject is implemented with a snapshot in bak: BeginEdit saves it, CancelEdit restores
 * from it and EndEdit drops it, and each of them raises only Changed. Equals compares all four
 * fields, while the hash uses pkId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherTAudit")]
    public class K3VoucherTAudit : IEditableObject, INotifyPropertyChanged
    {
        private int itemClassId;
        private string pkId;
        private string tplEntryId;
        private string tplId;
        /// <summary>
        /// Snapshot of the fields from BeginEdit; null outside an edit.
        /// </summary>
        [NonSerialized]
        private K3VoucherTAudit bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Latched to true by the first field change; CancelEdit does not reset it, only an
        /// assignment of false does.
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
        public delegate void ChangedHandler(K3VoucherTAudit src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange turns a Fld flag into a property name by dropping its first three
            /// characters, so each Fld name must match its property exactly.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldItemClassId,FldPkId,FldTplEntryId,FldTplId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int ItemClassId
        {
            get { return itemClassId; }
            set
            {
                // Boxed comparison: assigning the value already held raises no events.
                int v = value;
                if (!object.Equals(itemClassId, v))
                {
                    itemClassId = v;
                    OnChange(EventFlag.FldItemClassId);
                }
            }
        }

        public string PkId
        {
            get { return pkId; }
            set
            {
                // Trim runs before the comparison, so " X " and "X" count as the same value; null
                // is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pkId, v))
                {
                    pkId = v;
                    OnChange(EventFlag.FldPkId);
                }
            }
        }

        public string TplEntryId
        {
            get { return tplEntryId; }
            set
            {
                // Same trimming and compare-before-store rule as PkId.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tplEntryId, v))
                {
                    tplEntryId = v;
                    OnChange(EventFlag.FldTplEntryId);
                }
            }
        }

        public string TplId
        {
            get { return tplId; }
            set
            {
                // Same rule again, for TplId.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tplId, v))
                {
                    tplId = v;
                    OnChange(EventFlag.FldTplId);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Makes a fresh record and fills it through Copy(src), so the copy starts with no
        /// snapshot, no handlers and IsModified false.
        /// </summary>
        public K3VoucherTAudit Copy()
        {
            K3VoucherTAudit v = new K3VoucherTAudit();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields straight away, bypassing the setters, so no events fire; a null src
        /// throws.
        /// </summary>
        public void Copy(K3VoucherTAudit src)
        {
            itemClassId = src.itemClassId;
            pkId = src.pkId;
            tplEntryId = src.tplEntryId;
            tplId = src.tplId;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of an edit takes a snapshot and notifies; later calls
            // change nothing.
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
                // Restores all four fields at once without per-field notifications, then clears
                // the snapshot before announcing CancelEdit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the current values and only forgets the snapshot.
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
            // Changed is raised for every flag, the edit flags included, and always after
            // PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherTAudit))
                return false;
            K3VoucherTAudit b = o as K3VoucherTAudit;
            return object.Equals(itemClassId, b.itemClassId)
                && object.Equals(pkId, b.pkId)
                && object.Equals(tplEntryId, b.tplEntryId)
                && object.Equals(tplId, b.tplId)
                ;
        }
        public override int GetHashCode()
        {
            // Equal records share pkId, so hashing it alone stays consistent with Equals; null
            // gives 0.
            if (pkId == null)
                return 0;
            return pkId.GetHashCode();
        }
        #endregion object override

    }
}
