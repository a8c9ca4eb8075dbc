using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ProxySaleMatch")]
    public class ProxySaleMatch : IEditableObject, INotifyPropertyChanged
    {
        private DateTime billDate;
        private string billId;
        private string billNo;
        private string descriptionOfState;
        private string empNameOfE;
        private double matcheAmount;
        private double paymentAmount;
        private string paymentTypeFlag;
        private string remark;
        private string supplierNameOfSupplier;
        private string supplierNoOfSupplier;
        private DateTime version;
        [NonSerialized]
        private ProxySaleMatch bak;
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
        public delegate void ChangedHandler(ProxySaleMatch src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillDate,FldBillId,FldBillNo,FldDescriptionOfState,FldEmpNameOfE,FldMatcheAmount,FldPaymentAmount,FldPaymentTypeFlag,FldRemark,FldSupplierNameOfSupplier,FldSupplierNoOfSupplier,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
                }
            }
        }

        public string DescriptionOfState
        {
            get { return descriptionOfState; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(descriptionOfState, v))
                {
                    descriptionOfState = v;
                    OnChange(EventFlag.FldDescriptionOfState);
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

        public double MatcheAmount
        {
            get { return matcheAmount; }
            set
            {
                double v = value;
                if (!object.Equals(matcheAmount, v))
                {
                    matcheAmount = v;
                    OnChange(EventFlag.FldMatcheAmount);
                }
            }
        }

        public double PaymentAmount
        {
            get { return paymentAmount; }
            set
            {
                double v = value;
                if (!object.Equals(paymentAmount, v))
                {
                    paymentAmount = v;
                    OnChange(EventFlag.FldPaymentAmount);
                }
            }
        }

        public string PaymentTypeFlag
        {
            get { return paymentTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentTypeFlag, v))
                {
                    paymentTypeFlag = v;
                    OnChange(EventFlag.FldPaymentTypeFlag);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public string SupplierNameOfSupplier
        {
            get { return supplierNameOfSupplier; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfSupplier, v))
                {
                    supplierNameOfSupplier = v;
                    OnChange(EventFlag.FldSupplierNameOfSupplier);
                }
            }
        }

        public string SupplierNoOfSupplier
        {
            get { return supplierNoOfSupplier; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfSupplier, v))
                {
                    supplierNoOfSupplier = v;
                    OnChange(EventFlag.FldSupplierNoOfSupplier);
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

        public ProxySaleMatch Copy()
        {
            ProxySaleMatch v = new ProxySaleMatch();
            v.Copy(this);
            return v;
        }
        public void Copy(ProxySaleMatch src)
        {
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            descriptionOfState = src.descriptionOfState;
            empNameOfE = src.empNameOfE;
            matcheAmount = src.matcheAmount;
            paymentAmount = src.paymentAmount;
            paymentTypeFlag = src.paymentTypeFlag;
            remark = src.remark;
            supplierNameOfSupplier = src.supplierNameOfSupplier;
            supplierNoOfSupplier = src.supplierNoOfSupplier;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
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
            if (!(o is ProxySaleMatch))
                return false;
            ProxySaleMatch b = o as ProxySaleMatch;
            return object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(descriptionOfState, b.descriptionOfState)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(matcheAmount, b.matcheAmount)
                && object.Equals(paymentAmount, b.paymentAmount)
                && object.Equals(paymentTypeFlag, b.paymentTypeFlag)
                && object.Equals(remark, b.remark)
                && object.Equals(supplierNameOfSupplier, b.supplierNameOfSupplier)
                && object.Equals(supplierNoOfSupplier, b.supplierNoOfSupplier)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
