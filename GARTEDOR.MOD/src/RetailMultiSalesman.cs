/*
 * Holds one salesman entry of a bill detail, with a share ratio and a primary flag, and tracks its
 * own changes and edits. Setters trim strings and, only on a real change, call OnChange, which
 * marks the entry modified and raises PropertyChanged and then Changed. BeginEdit snapshots the
 * fields into bak, CancelEdit restores them without field events and EndEdit drops the snapshot.
 * Equality covers all seven fields, while hashing uses detailId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailMultiSalesman")]
    public class RetailMultiSalesman : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string detailId;
        private string empId;
        private string empNameOfE;
        private string empNoOfE;
        private bool isPrimarySalesmanBool;
        private double ratio;
        /// <summary>
        /// Snapshot taken by BeginEdit; it is non-null exactly while an edit is open. It is not
        /// serialized, so a deserialized entry has no open edit.
        /// </summary>
        [NonSerialized]
        private RetailMultiSalesman bak;
        /// <summary>
        /// Set by any real field change; nothing in this class resets it, so callers clear it
        /// through IsModified. It is not serialized.
        /// </summary>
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
        public delegate void ChangedHandler(RetailMultiSalesman src, EventFlag flag);

        /// <summary>
        /// Field flags map to property names by dropping the "Fld" prefix, so FldRatio gives
        /// "Ratio". IsPrimarySalesman has no such prefix, and no setter here raises it.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldDetailId,FldEmpId,FldEmpNameOfE,FldEmpNoOfE,FldIsPrimarySalesmanBool,FldRatio,IsPrimarySalesman
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null and other text is trimmed, so " E7 " is stored as "E7" and a
                // value differing only in surrounding spaces raises nothing. The other string
                // setters do the same.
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

        public string EmpId
        {
            get { return empId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public string EmpNameOfE
        {
            get { return empNameOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfE, v))
                {
                    empNameOfE = v;
                    OnChange(EventFlag.FldEmpNameOfE);
                }
            }
        }

        public string EmpNoOfE
        {
            get { return empNoOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNoOfE, v))
                {
                    empNoOfE = v;
                    OnChange(EventFlag.FldEmpNoOfE);
                }
            }
        }

        public bool IsPrimarySalesmanBool
        {
            get { return isPrimarySalesmanBool; }
            set
            {
                // Compared through object.Equals on boxed values, so setting the same flag again
                // raises nothing.
                bool v = value;
                if (!object.Equals(isPrimarySalesmanBool, v))
                {
                    isPrimarySalesmanBool = v;
                    OnChange(EventFlag.FldIsPrimarySalesmanBool);
                }
            }
        }

        public double Ratio
        {
            get { return ratio; }
            set
            {
                // Double.Equals after boxing is an exact compare, so 0.1 + 0.2 differs from 0.3
                // and raises a change; NaN counts as equal to NaN, so assigning NaN twice raises
                // nothing the second time.
                double v = value;
                if (!object.Equals(ratio, v))
                {
                    ratio = v;
                    OnChange(EventFlag.FldRatio);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a detached duplicate with no subscribers, no open edit and IsModified false.
        /// </summary>
        public RetailMultiSalesman Copy()
        {
            RetailMultiSalesman v = new RetailMultiSalesman();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly, bypassing the setters, so nothing is trimmed and no event
        /// fires; CancelEdit relies on this. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(RetailMultiSalesman src)
        {
            billId = src.billId;
            detailId = src.detailId;
            empId = src.empId;
            empNameOfE = src.empNameOfE;
            empNoOfE = src.empNoOfE;
            isPrimarySalesmanBool = src.isPrimarySalesmanBool;
            ratio = src.ratio;
        }

        /// <summary>
        /// Only the first call takes a snapshot; repeated calls before EndEdit or CancelEdit do
        /// nothing, so the earliest state is the one restored.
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
        /// Restores the snapshot quietly, then reports CancelEdit once; isModified stays true if
        /// fields changed during the edit. With no open edit this does nothing.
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
        /// <summary>
        /// Keeps the current values and drops the snapshot; does nothing when no edit is open.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit-step flags only raise Changed. Field flags also set isModified and raise
        /// PropertyChanged named by the flag minus its first three characters, so FldEmpId gives
        /// "EmpId".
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
        /// <summary>
        /// Value equality over all seven fields, null-safe through object.Equals; ratio must match
        /// exactly, and bak and isModified are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailMultiSalesman))
                return false;
            RetailMultiSalesman b = o as RetailMultiSalesman;
            return object.Equals(billId, b.billId)
                && object.Equals(detailId, b.detailId)
                && object.Equals(empId, b.empId)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(empNoOfE, b.empNoOfE)
                && object.Equals(isPrimarySalesmanBool, b.isPrimarySalesmanBool)
                && object.Equals(ratio, b.ratio)
                ;
        }
        /// <summary>
        /// Hashes detailId only, unlike the other rows, which hash pkId; this stays consistent with
        /// Equals because equal entries share detailId. Entries with a null detailId all hash to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
