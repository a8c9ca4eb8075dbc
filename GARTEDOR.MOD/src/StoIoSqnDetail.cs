/*
 * A detail record with four trimmed string fields, BillId, RefDetId, Sqn and SqnDetId, that
 * reports its own changes. Each setter stores a trimmed value only when it differs from the
 * current one, then calls OnChange with the matching Fld flag. OnChange marks the record modified,
 * raises PropertyChanged and passes the flag to Changed. The IEditableObject methods keep a
 * snapshot in bak so an edit can be rolled back. Verify reports its result through out parameters,
 * and Equals compares all four fields while GetHashCode uses sqnDetId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIoSqnDetail")]
    public class StoIoSqnDetail : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string refDetId;
        private string sqn;
        private string sqnDetId;
        /// <summary>
        /// A non-null bak marks an open edit and holds the four values to return to on CancelEdit.
        /// </summary>
        [NonSerialized]
        private StoIoSqnDetail bak;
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
        public delegate void ChangedHandler(StoIoSqnDetail src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldRefDetId,FldSqn,FldSqnDetId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Trimming happens before the comparison, so " 12 " is stored as "12" and setting
                // "12" again fires no event; null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string RefDetId
        {
            get { return refDetId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refDetId, v))
                {
                    refDetId = v;
                    OnChange(EventFlag.FldRefDetId);
                }
            }
        }

        public string Sqn
        {
            get { return sqn; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sqn, v))
                {
                    sqn = v;
                    OnChange(EventFlag.FldSqn);
                }
            }
        }

        public string SqnDetId
        {
            get { return sqnDetId; }
            set
            {
                // A changed SqnDetId also changes GetHashCode, so a record held in a hash-based
                // collection should not have SqnDetId changed while it is there.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sqnDetId, v))
                {
                    sqnDetId = v;
                    OnChange(EventFlag.FldSqnDetId);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// This overload discards the property name and returns only the result and err.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true with property and err both null, so every record passes.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public StoIoSqnDetail Copy()
        {
            StoIoSqnDetail v = new StoIoSqnDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Fields are assigned directly, so no Fld event fires and isModified is untouched; a null
        /// src throws NullReferenceException.
        /// </summary>
        public void Copy(StoIoSqnDetail src)
        {
            billId = src.billId;
            refDetId = src.refDetId;
            sqn = src.sqn;
            sqnDetId = src.sqnDetId;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; later calls during the same edit do
            // nothing.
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
                // Restoring through Copy(bak) bypasses the setters, so the rolled-back values
                // raise no PropertyChanged and IsModified stays true if the edit set it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing keeps the edited values and only drops the snapshot; without an open
                // edit nothing is raised.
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
                    // Substring(3) removes the Fld prefix, so FldSqnDetId is reported as
                    // "SqnDetId".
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
            if (!(o is StoIoSqnDetail))
                return false;
            StoIoSqnDetail b = o as StoIoSqnDetail;
            // object.Equals treats two nulls as equal, so two records with all four fields null
            // compare equal.
            return object.Equals(billId, b.billId)
                && object.Equals(refDetId, b.refDetId)
                && object.Equals(sqn, b.sqn)
                && object.Equals(sqnDetId, b.sqnDetId)
                ;
        }
        public override int GetHashCode()
        {
            // Equal records share sqnDetId, so hashing that one field stays consistent with
            // Equals; a null sqnDetId gives 0.
            if (sqnDetId == null)
                return 0;
            return sqnDetId.GetHashCode();
        }
        #endregion object override

    }
}
