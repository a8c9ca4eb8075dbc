/*
 * Holds one editable audit item made of three trimmed string ids: a detail id, an entry-detail id
 * and a voucher id. Each setter trims its input and raises events only on a real change. The
 * IEditableObject methods snapshot the fields into bak and restore or discard them. OnChange turns
 * field flags into isModified plus PropertyChanged, and always forwards the flag through Changed
 * so that the owning list can react. Equality needs all three ids, and the hash uses only
 * DetailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherAuditItem")]
    public class K3VoucherAuditItem : IEditableObject, INotifyPropertyChanged
    {
        private string detailId;
        private string entryDetailId;
        private string voucherId;
        [NonSerialized]
        private K3VoucherAuditItem bak;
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
        public delegate void ChangedHandler(K3VoucherAuditItem src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDetailId,FldEntryDetailId,FldVoucherId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DetailId
        {
            get { return detailId; }
            set
            {
                // Trimming happens before the equality check: with DetailId "D1", assigning "D1  "
                // raises nothing. Null is stored as null rather than as an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public string EntryDetailId
        {
            get { return entryDetailId; }
            set
            {
                // Same trim-then-compare rule as DetailId, so surrounding whitespace alone never
                // counts as a change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(entryDetailId, v))
                {
                    entryDetailId = v;
                    OnChange(EventFlag.FldEntryDetailId);
                }
            }
        }

        public string VoucherId
        {
            get { return voucherId; }
            set
            {
                // Same trim-then-compare rule again; every string field of this record is stored
                // trimmed.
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

        public K3VoucherAuditItem Copy()
        {
            K3VoucherAuditItem v = new K3VoucherAuditItem();
            v.Copy(this);
            return v;
        }
        public void Copy(K3VoucherAuditItem src)
        {
            // The fields are copied directly, skipping trimming and events.
            detailId = src.detailId;
            entryDetailId = src.entryDetailId;
            voucherId = src.voucherId;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The first BeginEdit takes the snapshot, and later calls during the same edit are
                // ignored.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restoring writes the fields without events, so bound views learn of the rollback
                // only through the CancelEdit flag.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // EndEdit keeps the current values and only discards the snapshot.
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
            if (!(o is K3VoucherAuditItem))
                return false;
            K3VoucherAuditItem b = o as K3VoucherAuditItem;
            // All three ids must match for two audit items to be equal.
            return object.Equals(detailId, b.detailId)
                && object.Equals(entryDetailId, b.entryDetailId)
                && object.Equals(voucherId, b.voucherId)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses only detailId, with 0 for null. Items equal under Equals share
            // detailId and therefore the hash, and editing DetailId changes it.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
