using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale005")]
    public class ROSale005 : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string biztype;
        private double mm;
        [NonSerialized]
        private ROSale005 bak;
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
        public delegate void ChangedHandler(ROSale005 src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBiztype,FldMm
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

        public string Biztype
        {
            get { return biztype; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(biztype, v))
                {
                    biztype = v;
                    OnChange(EventFlag.FldBiztype);
                }
            }
        }

        public double Mm
        {
            get { return mm; }
            set
            {
                double v = value;
                if (!object.Equals(mm, v))
                {
                    mm = v;
                    OnChange(EventFlag.FldMm);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ROSale005 Copy()
        {
            ROSale005 v = new ROSale005();
            v.Copy(this);
            return v;
        }
        public void Copy(ROSale005 src)
        {
            amount = src.amount;
            biztype = src.biztype;
            mm = src.mm;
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
            if (!(o is ROSale005))
                return false;
            ROSale005 b = o as ROSale005;
            return object.Equals(amount, b.amount)
                && object.Equals(biztype, b.biztype)
                && object.Equals(mm, b.mm)
                ;
        }
        public override int GetHashCode()
        {
            return amount.GetHashCode();
        }
        #endregion object override

    }
}
