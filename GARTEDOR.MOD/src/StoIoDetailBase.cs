/*
 * Holds a record of two trimmed string identifiers and a timestamp, and supports cancellable
 * editing through IEditableObject. Every effective field change goes through OnChange, which sets
 * the modified flag and raises PropertyChanged and Changed. BeginEdit snapshots the fields into
 * bak, CancelEdit restores them from it, and EndEdit discards it. Equality compares all three
 * fields, while the hash uses only the detail id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoDetailBase")]
    public class StoIoDetailBase : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string detailId;
        private DateTime version;
        [NonSerialized]
        private StoIoDetailBase bak;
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
        public delegate void ChangedHandler(StoIoDetailBase src, EventFlag flag);

        /// <summary>
        /// Field flags must be named "Fld" plus the property name, because OnChange drops the first
        /// three characters to get the property name, e.g. FldBillId becomes "BillId".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldDetailId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Trimming happens before the comparison, so assigning " A " when the field holds
                // "A" changes nothing and raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string DetailId
        {
            get { return detailId; }
            set
            {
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
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public StoIoDetailBase Copy()
        {
            StoIoDetailBase v = new StoIoDetailBase();
            v.Copy(this);
            return v;
        }
        public void Copy(StoIoDetailBase src)
        {
            billId = src.billId;
            detailId = src.detailId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit keeps the first snapshot, so CancelEdit returns to the state
            // before the outermost BeginEdit.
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
                // Copy writes the fields directly, bypassing the setters, so no field events fire
                // and isModified stays as the earlier edits left it.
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
                // Edit-lifecycle flags only reach Changed; they neither mark the object modified
                // nor raise PropertyChanged.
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
            if (!(o is StoIoDetailBase))
                return false;
            StoIoDetailBase b = o as StoIoDetailBase;
            return object.Equals(billId, b.billId)
                && object.Equals(detailId, b.detailId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Objects that are equal share a detailId, so hashing only that field stays consistent
            // with Equals; a null detailId hashes to 0.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
