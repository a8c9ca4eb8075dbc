/*
 * Holds one payment summary row as an editable entity that reports its own changes: income type,
 * customer, quantity, price, amount, bill date and agent. Setters store values untrimmed and call
 * OnChange only on a real change. OnChange raises Changed first, then PropertyChanged with the
 * property name for field flags. BeginEdit, CancelEdit and EndEdit keep, restore and drop a field
 * copy in bak, and Year and Month are read-only views of BillDate. There is no modification flag
 * and no Verify, and Equals and GetHashCode both use all nine fields.
 */
using System;

namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPaymentAll")]
    public class AspPaymentAll : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// These nine fields are the full state, and Copy, Equals, GetHashCode and EventFlag list
        /// the same set.
        /// </summary>
        private string _incomeType;
        private string _customerId;
        private int _qty;
        private double _price;
        private double _amount;
        private DateTime _billDate;
        private string _customerName;
        private string _customerCode;
        private string _agentName;

        /// <summary>
        /// StartEdit 备份
        /// </summary>
        [NonSerialized]
        private AspPaymentAll bak;

        #region delegate

        /// <summary>
        /// 实体类状态修改事件的委托。Src为变化的节点，Flag参见EventFlag
        /// </summary>
        public delegate void ChangedHandler(AspPaymentAll src, EventFlag flag);
        /// <summary>
        /// 实体类编辑状态修改事件的委托。
        /// </summary>
        public event ChangedHandler Changed;

        /// <summary>
        /// 实体类属性变化事件的委托。
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 实体类状态标记
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit = 0,
            CancelEdit = 1,
            EndEdit = 2,
            /// <summary>
            /// OnChange drops the first three characters of a field flag name, so FldCustomerName
            /// is reported as CustomerName. Keep each name as "Fld" plus the property name.
            /// </summary>
            FldIncomeType = 3,
            FldCustomerId = 4,
            FldQty = 5,
            FldPrice = 6,
            FldAmount = 7,
            FldBillDate = 8,
            FldCustomerName = 9,
            FldCustomerCode = 10,
            FldAgentName = 11,
        }

        #endregion

        #region property

        public string IncomeType
        {
            get {
                return _incomeType;
            }
            set {
                // No trimming happens, so "A " replacing "A" counts as a change and raises events.
                if (!Object.Equals(_incomeType, value))
                {
                    _incomeType = value;
                    OnChange(EventFlag.FldIncomeType);
                }
            }
        }

        public string CustomerId
        {
            get {
                return _customerId;
            }
            set {
                if (!Object.Equals(_customerId, value))
                {
                    _customerId = value;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        public int Qty
        {
            get {
                return _qty;
            }
            set {
                if (!Object.Equals(_qty, value))
                {
                    _qty = value;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public double Price
        {
            get {
                return _price;
            }
            set {
                // Object.Equals on doubles treats NaN as equal to NaN, so assigning NaN twice
                // raises only one event.
                if (!Object.Equals(_price, value))
                {
                    _price = value;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public double Amount
        {
            get {
                return _amount;
            }
            set {
                if (!Object.Equals(_amount, value))
                {
                    _amount = value;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public DateTime BillDate
        {
            get {
                return _billDate;
            }
            set {
                if (!Object.Equals(_billDate, value))
                {
                    _billDate = value;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string CustomerName
        {
            get {
                return _customerName;
            }
            set {
                if (!Object.Equals(_customerName, value))
                {
                    _customerName = value;
                    OnChange(EventFlag.FldCustomerName);
                }
            }
        }

        public string CustomerCode
        {
            get {
                return _customerCode;
            }
            set {
                if (!Object.Equals(_customerCode, value))
                {
                    _customerCode = value;
                    OnChange(EventFlag.FldCustomerCode);
                }
            }
        }

        public string AgentName
        {
            get {
                return _agentName;
            }
            set {
                if (!Object.Equals(_agentName, value))
                {
                    _agentName = value;
                    OnChange(EventFlag.FldAgentName);
                }
            }
        }

        /// <summary>
        /// Both read BillDate. An unset bill date is DateTime.MinValue, which gives Year 1 and
        /// Month 1.
        /// </summary>
        public Int32 Year { get { return BillDate.Year; } }
        public Int32 Month { get { return BillDate.Month; } }

        #endregion

        #region method

        public AspPaymentAll Copy()
        {
            // The copy has field values only, with no subscribers and no backup.
            AspPaymentAll val = new AspPaymentAll();
            val.Copy(this);
            return val;
        }

        public void Copy(AspPaymentAll src)
        {
            // Direct writes skip the setters, so Copy raises no events.
            _incomeType = src._incomeType;
            _customerId = src._customerId;
            _qty = src._qty;
            _price = src._price;
            _amount = src._amount;
            _billDate = src._billDate;
            _customerName = src._customerName;
            _customerCode = src._customerCode;
            _agentName = src._agentName;
        }

        #region IEditableObject 成员

        void System.ComponentModel.IEditableObject.BeginEdit()
        {
            // Only the first call takes a snapshot, until EndEdit or CancelEdit clears it.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void System.ComponentModel.IEditableObject.CancelEdit()
        {
            // The restore writes fields directly, so binding gets no PropertyChanged for reverted
            // values, only Changed with CancelEdit.
            if (bak != null)
            {
                // RejectChanges
                Copy(bak);
                bak = null;

                OnChange(EventFlag.CancelEdit);
            }
        }

        void System.ComponentModel.IEditableObject.EndEdit()
        {
            // The edited values are kept and the snapshot is dropped.
            if (bak != null)
            {
                // AcceptChanges
                // Do Nothing
                bak = null;

                OnChange(EventFlag.EndEdit);
            }
        }

        #endregion

        // Flag参见EventFlag
        protected void OnChange(EventFlag flag)
        {
            // Changed is raised before PropertyChanged, so the owning list handles a field change
            // before bound views hear of it. Edit signals reach Changed only.
            if (this.Changed != null)
                Changed(this, flag);

            if (PropertyChanged != null)
            {
                switch (flag)
                {
                    case EventFlag.BeginEdit:
                    case EventFlag.CancelEdit:
                    case EventFlag.EndEdit:
                        break;

                    default:
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Compares all nine fields by value. Doubles use Double.Equals, so NaN equals NaN.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;

            if (!(o is AspPaymentAll))
                return false;

            AspPaymentAll val = o as AspPaymentAll;

            return
                Object.Equals(_incomeType, val._incomeType) &&
                Object.Equals(_customerId, val._customerId) &&
                Object.Equals(_qty, val._qty) &&
                Object.Equals(_price, val._price) &&
                Object.Equals(_amount, val._amount) &&
                Object.Equals(_billDate, val._billDate) &&
                Object.Equals(_customerName, val._customerName) &&
                Object.Equals(_customerCode, val._customerCode) &&
                Object.Equals(_agentName, val._agentName) &&
                true;
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                // Each field folds in as h * 31 + fieldHash, starting from 17, so field order
                // matters and null strings add 0. With both first strings null, h is 17 * 31 * 31
                // = 16337 after two steps.
                int h = 17;
                h = h * 31 + (_incomeType == null ? 0 : _incomeType.GetHashCode());
                h = h * 31 + (_customerId == null ? 0 : _customerId.GetHashCode());
                h = h * 31 + _qty.GetHashCode();
                // Doubles go through HashOf so that values Equals treats as equal also hash alike.
                h = h * 31 + HashOf(_price);
                h = h * 31 + HashOf(_amount);
                h = h * 31 + _billDate.GetHashCode();
                h = h * 31 + (_customerName == null ? 0 : _customerName.GetHashCode());
                h = h * 31 + (_customerCode == null ? 0 : _customerCode.GetHashCode());
                h = h * 31 + (_agentName == null ? 0 : _agentName.GetHashCode());
                return h;
            }
        }

        private static int HashOf(double d)
        {
            // Every NaN maps to one hash, matching Equals, which treats any two NaNs as equal.
            if (double.IsNaN(d))
                return double.NaN.GetHashCode();
            // 0.0 and -0.0 are equal by Equals, so both hash to 0 here instead of depending on
            // their bit patterns.
            return d == 0 ? 0 : d.GetHashCode();
        }
    }
}
