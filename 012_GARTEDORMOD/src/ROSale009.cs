using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale009")]
    public class ROSale009 : IEditableObject, INotifyPropertyChanged
    {
        private string empName;
        private string goodsNo;
        private double qty;
        private double saleAmount;
        [NonSerialized]
        private ROSale009 bak;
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
        public delegate void ChangedHandler(ROSale009 src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldEmpName,FldGoodsNo,FldQty,FldSaleAmount
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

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

        public string GoodsNo
        {
            get { return goodsNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNo, v))
                {
                    goodsNo = v;
                    OnChange(EventFlag.FldGoodsNo);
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

        public double SaleAmount
        {
            get { return saleAmount; }
            set
            {
                double v = value;
                if (!object.Equals(saleAmount, v))
                {
                    saleAmount = v;
                    OnChange(EventFlag.FldSaleAmount);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ROSale009 Copy()
        {
            ROSale009 v = new ROSale009();
            v.Copy(this);
            return v;
        }
        public void Copy(ROSale009 src)
        {
            empName = src.empName;
            goodsNo = src.goodsNo;
            qty = src.qty;
            saleAmount = src.saleAmount;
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
            if (!(o is ROSale009))
                return false;
            ROSale009 b = o as ROSale009;
            return object.Equals(empName, b.empName)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(qty, b.qty)
                && object.Equals(saleAmount, b.saleAmount)
                ;
        }
        public override int GetHashCode()
        {
            if (empName == null)
                return 0;
            return empName.GetHashCode();
        }
        #endregion object override

    }
}
