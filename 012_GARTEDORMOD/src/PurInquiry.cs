using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurInquiry")]
    public class PurInquiry : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private DateTime beginDate;
        private DateTime billDate;
        private string billId;
        private string billNo;
        private int efficiency;
        private string empNameOfE;
        private DateTime expiresDate;
        private double qty;
        private string remark;
        private string stateNameOfO;
        private string suppSaleTypeName;
        private string supplierNameOfS;
        private string supplierNoOfS;
        private DateTime version;
        [NonSerialized]
        private PurInquiry bak;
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
        public delegate void ChangedHandler(PurInquiry src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBeginDate,FldBillDate,FldBillId,FldBillNo,FldEfficiency,FldEmpNameOfE,FldExpiresDate,FldQty,FldRemark,FldStateNameOfO,FldSuppSaleTypeName,FldSupplierNameOfS,FldSupplierNoOfS,FldVersion,BeginDateChanged,ExpiresDateChanged,IsUsePriceTypeChanged
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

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

        public DateTime BeginDate
        {
            get { return beginDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
                }
            }
        }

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

        public int Efficiency
        {
            get { return efficiency; }
            set
            {
                int v = value;
                if (!object.Equals(efficiency, v))
                {
                    efficiency = v;
                    OnChange(EventFlag.FldEfficiency);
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

        public DateTime ExpiresDate
        {
            get { return expiresDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(expiresDate, v))
                {
                    expiresDate = v;
                    OnChange(EventFlag.FldExpiresDate);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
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

        public string StateNameOfO
        {
            get { return stateNameOfO; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfO, v))
                {
                    stateNameOfO = v;
                    OnChange(EventFlag.FldStateNameOfO);
                }
            }
        }

        public string SuppSaleTypeName
        {
            get { return suppSaleTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(suppSaleTypeName, v))
                {
                    suppSaleTypeName = v;
                    OnChange(EventFlag.FldSuppSaleTypeName);
                }
            }
        }

        public string SupplierNameOfS
        {
            get { return supplierNameOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfS, v))
                {
                    supplierNameOfS = v;
                    OnChange(EventFlag.FldSupplierNameOfS);
                }
            }
        }

        public string SupplierNoOfS
        {
            get { return supplierNoOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfS, v))
                {
                    supplierNoOfS = v;
                    OnChange(EventFlag.FldSupplierNoOfS);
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

        public PurInquiry Copy()
        {
            PurInquiry v = new PurInquiry();
            v.Copy(this);
            return v;
        }
        public void Copy(PurInquiry src)
        {
            amount = src.amount;
            beginDate = src.beginDate;
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            efficiency = src.efficiency;
            empNameOfE = src.empNameOfE;
            expiresDate = src.expiresDate;
            qty = src.qty;
            remark = src.remark;
            stateNameOfO = src.stateNameOfO;
            suppSaleTypeName = src.suppSaleTypeName;
            supplierNameOfS = src.supplierNameOfS;
            supplierNoOfS = src.supplierNoOfS;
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
            if (!(o is PurInquiry))
                return false;
            PurInquiry b = o as PurInquiry;
            return object.Equals(amount, b.amount)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(efficiency, b.efficiency)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(expiresDate, b.expiresDate)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(stateNameOfO, b.stateNameOfO)
                && object.Equals(suppSaleTypeName, b.suppSaleTypeName)
                && object.Equals(supplierNameOfS, b.supplierNameOfS)
                && object.Equals(supplierNoOfS, b.supplierNoOfS)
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
