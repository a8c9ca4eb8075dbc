using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PriceType")]
    public class PriceType : IEditableObject, INotifyPropertyChanged
    {
        private string basePriceType;
        private string createdBy;
        private DateTime createdTime;
        private double discountRate;
        private string discountRateReadOnly;
        private string priceFlag;
        private string priceTypeId;
        private string priceTypeName;
        private string remark;
        private string updatedBy;
        private string updatedTimeText;
        private DateTime version;
        [NonSerialized]
        private PriceType bak;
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
        public delegate void ChangedHandler(PriceType src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBasePriceType,FldCreatedBy,FldCreatedTime,FldDiscountRate,FldDiscountRateReadOnly,FldPriceFlag,FldPriceTypeId,FldPriceTypeName,FldRemark,FldUpdatedBy,FldUpdatedTimeText,FldVersion,DiscountRate,PriceFlag
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BasePriceType
        {
            get { return basePriceType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(basePriceType, v))
                {
                    basePriceType = v;
                    OnChange(EventFlag.FldBasePriceType);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public double DiscountRate
        {
            get { return discountRate; }
            set
            {
                double v = value;
                if (!object.Equals(discountRate, v))
                {
                    discountRate = v;
                    OnChange(EventFlag.FldDiscountRate);
                }
            }
        }

        public string DiscountRateReadOnly
        {
            get { return discountRateReadOnly; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(discountRateReadOnly, v))
                {
                    discountRateReadOnly = v;
                    OnChange(EventFlag.FldDiscountRateReadOnly);
                }
            }
        }

        public string PriceFlag
        {
            get { return priceFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceFlag, v))
                {
                    priceFlag = v;
                    OnChange(EventFlag.FldPriceFlag);
                }
            }
        }

        public string PriceTypeId
        {
            get { return priceTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeId, v))
                {
                    priceTypeId = v;
                    OnChange(EventFlag.FldPriceTypeId);
                }
            }
        }

        public string PriceTypeName
        {
            get { return priceTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeName, v))
                {
                    priceTypeName = v;
                    OnChange(EventFlag.FldPriceTypeName);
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

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedBy, v))
                {
                    updatedBy = v;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public string UpdatedTimeText
        {
            get { return updatedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedTimeText, v))
                {
                    updatedTimeText = v;
                    OnChange(EventFlag.FldUpdatedTimeText);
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

        public PriceType Copy()
        {
            PriceType v = new PriceType();
            v.Copy(this);
            return v;
        }
        public void Copy(PriceType src)
        {
            basePriceType = src.basePriceType;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            discountRate = src.discountRate;
            discountRateReadOnly = src.discountRateReadOnly;
            priceFlag = src.priceFlag;
            priceTypeId = src.priceTypeId;
            priceTypeName = src.priceTypeName;
            remark = src.remark;
            updatedBy = src.updatedBy;
            updatedTimeText = src.updatedTimeText;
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
            if (!(o is PriceType))
                return false;
            PriceType b = o as PriceType;
            return object.Equals(basePriceType, b.basePriceType)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(discountRate, b.discountRate)
                && object.Equals(discountRateReadOnly, b.discountRateReadOnly)
                && object.Equals(priceFlag, b.priceFlag)
                && object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(priceTypeName, b.priceTypeName)
                && object.Equals(remark, b.remark)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            if (priceTypeId == null)
                return 0;
            return priceTypeId.GetHashCode();
        }
        #endregion object override

    }
}
