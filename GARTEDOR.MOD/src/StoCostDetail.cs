/*
 * Holds a link record of three fields, BillId, CostDetailId and Version, and reports each real
 * change through PropertyChanged and Changed. String setters trim before comparing. A value equal
 * to the current one is dropped, and a new value is stored and passed to OnChange, which also sets
 * isModified. BeginEdit saves a Copy in bak; CancelEdit restores it silently; EndEdit discards it.
 * Equals compares all three fields, while GetHashCode uses costDetailId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCostDetail")]
    public class StoCostDetail : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string costDetailId;
        private DateTime version;
        /// <summary>
        /// Non-null only while an edit is open. [NonSerialized] keeps it, and isModified, out of a
        /// formatter that honours the attribute.
        /// </summary>
        [NonSerialized]
        private StoCostDetail bak;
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
        /// <summary>
        /// Handlers receive the record and the flag. The new value is already stored when they run,
        /// so they read it back through the properties.
        /// </summary>
        public delegate void ChangedHandler(StoCostDetail src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Implicit values: BeginEdit is 0, CancelEdit 1, EndEdit 2, then the Fld flags in
            /// order. Inserting a member shifts every later number.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldCostDetailId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null and other values lose outer whitespace. For example, " B01 " is
                // stored as "B01", and assigning "B01 " afterwards counts as no change and raises
                // nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string CostDetailId
        {
            get { return costDetailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(costDetailId, v))
                {
                    costDetailId = v;
                    OnChange(EventFlag.FldCostDetailId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime values are boxed and compared with Equals, so only a different tick
                // count is a change. Setting the same moment again raises nothing.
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
        /// The new instance has no subscribers, no open edit and isModified false, because Copy
        /// copies only the three data fields.
        /// </summary>
        public StoCostDetail Copy()
        {
            StoCostDetail v = new StoCostDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly without setters, so there is no trimming, no comparison, no
        /// event and no isModified change.
        /// </summary>
        public void Copy(StoCostDetail src)
        {
            billId = src.billId;
            costDetailId = src.costDetailId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit takes a snapshot. Later calls while bak is set do
                // nothing, so the rollback point stays at the start of the edit.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The restore raises no per-field PropertyChanged. Only the CancelEdit flag
                // follows on Changed, and a containing list reacts to that flag.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the edited values and only drops the snapshot. Without an open edit,
                // neither EndEdit nor CancelEdit raises anything.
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
                    // Substring(3) strips the Fld prefix, for example FldCostDetailId becomes
                    // "CostDetailId", the name binding looks up.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised for lifecycle and field flags alike. For a field flag it comes after
            // PropertyChanged, when isModified is already true.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is StoCostDetail))
                return false;
            StoCostDetail b = o as StoCostDetail;
            // All three fields must match, so two records that differ only in Version are not
            // equal.
            return object.Equals(billId, b.billId)
                && object.Equals(costDetailId, b.costDetailId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Only costDetailId is hashed. Equal records always share it, so the hash agrees with
        /// Equals, and a null costDetailId gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (costDetailId == null)
                return 0;
            return costDetailId.GetHashCode();
        }
        #endregion object override

    }
}
