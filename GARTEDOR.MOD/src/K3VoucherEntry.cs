/*
 * Holds one editable voucher entry made of a list of audit items, trimmed detail and voucher ids,
 * and a DateTime version. Setters raise events only when the stored value really changes.
 * BeginEdit snapshots the fields into bak, CancelEdit writes them back silently, and EndEdit
 * discards the snapshot. OnChange marks field changes in isModified, raises PropertyChanged with
 * the field's property name and raises Changed for every flag. Equals compares all four fields,
 * while the hash rests on DetailId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherEntry")]
    public class K3VoucherEntry : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// This holds a K3VoucherAuditItemList, a class, so the reference is shared with anyone
        /// else holding the same list. Edits to its items are not reported by this entry.
        /// </summary>
        private K3VoucherAuditItemList auditItems;
        private string detailId;
        private DateTime version;
        private string voucherId;
        [NonSerialized]
        private K3VoucherEntry bak;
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
        public delegate void ChangedHandler(K3VoucherEntry src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditItems,FldDetailId,FldVersion,FldVoucherId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public K3VoucherAuditItemList AuditItems
        {
            get { return auditItems; }
            set
            {
                K3VoucherAuditItemList v = value;
                // Only replacing the list with one that is not equal under object.Equals raises
                // FldAuditItems.
                if (!object.Equals(auditItems, v))
                {
                    auditItems = v;
                    OnChange(EventFlag.FldAuditItems);
                }
            }
        }

        public string DetailId
        {
            get { return detailId; }
            set
            {
                // Trims before the comparison, so with DetailId "E1", assigning " E1" raises
                // nothing. Null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Assigning an equal DateTime leaves the field and every event untouched.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string VoucherId
        {
            get { return voucherId; }
            set
            {
                // Uses the same trim-then-compare rule as DetailId.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(voucherId, v))
                {
                    voucherId = v;
                    OnChange(EventFlag.FldVoucherId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public K3VoucherEntry Copy()
        {
            K3VoucherEntry v = new K3VoucherEntry();
            v.Copy(this);
            return v;
        }
        public void Copy(K3VoucherEntry src)
        {
            // Only the list reference is copied, so the snapshot in bak and this entry share one
            // audit-item list. CancelEdit restores which list is held but not the changes made
            // inside it.
            auditItems = src.auditItems;
            detailId = src.detailId;
            version = src.version;
            voucherId = src.voucherId;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken only on the first BeginEdit of an edit.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The fields are restored without field events or PropertyChanged, and isModified
                // keeps its value.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // EndEdit keeps the edited values and only forgets the snapshot.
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
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherEntry))
                return false;
            K3VoucherEntry b = o as K3VoucherEntry;
            // All four fields must match, with the audit-item lists compared through
            // object.Equals.
            return object.Equals(auditItems, b.auditItems)
                && object.Equals(detailId, b.detailId)
                && object.Equals(version, b.version)
                && object.Equals(voucherId, b.voucherId)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses only detailId, with 0 for null, which is consistent with Equals
            // because equal entries share detailId. Changing DetailId changes the hash.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
