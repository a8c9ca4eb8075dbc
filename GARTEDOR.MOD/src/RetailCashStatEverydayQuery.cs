/*
 * A data row with seven text fields and two numeric fields that reports every real change. Each
 * setter trims text, compares it with the stored value and, only on a difference, calls OnChange
 * with that field's flag. OnChange sets IsModified, raises PropertyChanged with the property name
 * and then raises Changed with the flag. The IEditableObject methods take a snapshot in bak on
 * BeginEdit, restore it on CancelEdit and drop it on EndEdit, raising Changed with the matching
 * edit flag so an owning list can react.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailCashStatEverydayQuery")]
    public class RetailCashStatEverydayQuery : IEditableObject, INotifyPropertyChanged
    {
        private string date;
        private string warehouseName;
        private string empName;
        private string cashBy;
        private string payTypeId;
        private double qty;
        private double amount;
        private string beginDate;
        private string endDate;
        /// <summary>
        /// bak and isModified are per-instance edit state; they are marked NonSerialized, and Copy
        /// leaves them out as well.
        /// </summary>
        [NonSerialized]
        private RetailCashStatEverydayQuery bak;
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
        public delegate void ChangedHandler(RetailCashStatEverydayQuery src, EventFlag flag);

        /// <summary>
        /// Edit flags come first, and every other value must be Fld followed by the exact property
        /// name, because OnChange strips the first three characters to build the PropertyChanged
        /// name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDate,FldWarehouseName,FldEmpName,FldCashBy,FldPayTypeId,FldQty,FldAmount,FldBeginDate,FldEndDate
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Date
        {
            get { return date; }
            set
            {
                // Trimming before the compare means assigning "A " over a stored "A" counts as no
                // change and raises nothing; null stays null, and an empty string stays distinct
                // from null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(date, v))
                {
                    date = v;
                    OnChange(EventFlag.FldDate);
                }
            }
        }

        public string WarehouseName
        {
            get { return warehouseName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseName, v))
                {
                    warehouseName = v;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        public string EmpName
        {
            get { return empName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empName, v))
                {
                    empName = v;
                    OnChange(EventFlag.FldEmpName);
                }
            }
        }

        public string CashBy
        {
            get { return cashBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(cashBy, v))
                {
                    cashBy = v;
                    OnChange(EventFlag.FldCashBy);
                }
            }
        }

        public string PayTypeId
        {
            get { return payTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(payTypeId, v))
                {
                    payTypeId = v;
                    OnChange(EventFlag.FldPayTypeId);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                // object.Equals on the boxed doubles treats NaN as equal to NaN and 0.0 as equal
                // to -0.0, so such assignments raise no change.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string BeginDate
        {
            get { return beginDate; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
                }
            }
        }

        public string EndDate
        {
            get { return endDate; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(endDate, v))
                {
                    endDate = v;
                    OnChange(EventFlag.FldEndDate);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RetailCashStatEverydayQuery Copy()
        {
            RetailCashStatEverydayQuery v = new RetailCashStatEverydayQuery();
            v.Copy(this);
            return v;
        }
        public void Copy(RetailCashStatEverydayQuery src)
        {
            // Assigns the fields directly and bypasses the setters, so no events fire and
            // IsModified is left untouched.
            date = src.date;
            warehouseName = src.warehouseName;
            empName = src.empName;
            cashBy = src.cashBy;
            payTypeId = src.payTypeId;
            qty = src.qty;
            amount = src.amount;
            beginDate = src.beginDate;
            endDate = src.endDate;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, which keeps the first snapshot
            // as the restore point.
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
                // Restoring through Copy raises no per-field PropertyChanged, and IsModified stays
                // true if fields were changed during the edit.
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
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Example: setting Qty to 5 on a row holding 0 arrives here as FldQty, sets
                    // isModified and raises PropertyChanged with "Qty".
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for every flag, the edit flags included, and it fires after
            // PropertyChanged, so list handlers already see the new value.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

    }
}
