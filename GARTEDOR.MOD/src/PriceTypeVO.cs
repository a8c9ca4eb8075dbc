/*
 * Bundles a PriceType with its customer list, goods price list and price adjustment list as one
 * editable unit. Each setter stores a new value only when object.Equals says it differs, then
 * raises PropertyChanged with the property name and Changed with the Fld flag. BeginEdit snapshots
 * the four field values into bak, CancelEdit puts them back, and EndEdit discards the snapshot.
 * Equality compares all four members, and the hash comes from customerList alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PriceTypeVO")]
    public class PriceTypeVO : IEditableObject, INotifyPropertyChanged
    {
        private CustomerList customerList;
        private GoodsPriceList goodsPriceList;
        private GoodsPriceAdjustList priceAdjustList;
        private PriceType priceType;
        [NonSerialized]
        private PriceTypeVO bak;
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
        public delegate void ChangedHandler(PriceTypeVO src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCustomerList,FldGoodsPriceList,FldPriceAdjustList,FldPriceType
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public CustomerList CustomerList
        {
            get { return customerList; }
            set
            {
                CustomerList v = value;
                if (!object.Equals(customerList, v))
                {
                    customerList = v;
                    OnChange(EventFlag.FldCustomerList);
                }
            }
        }

        public GoodsPriceList GoodsPriceList
        {
            get { return goodsPriceList; }
            set
            {
                GoodsPriceList v = value;
                if (!object.Equals(goodsPriceList, v))
                {
                    goodsPriceList = v;
                    OnChange(EventFlag.FldGoodsPriceList);
                }
            }
        }

        public GoodsPriceAdjustList PriceAdjustList
        {
            get { return priceAdjustList; }
            set
            {
                GoodsPriceAdjustList v = value;
                if (!object.Equals(priceAdjustList, v))
                {
                    priceAdjustList = v;
                    OnChange(EventFlag.FldPriceAdjustList);
                }
            }
        }

        public PriceType PriceType
        {
            get { return priceType; }
            set
            {
                // object.Equals uses the field-wise Equals of PriceType. Assigning a different
                // PriceType object with identical fields therefore keeps the old instance and
                // raises nothing.
                PriceType v = value;
                if (!object.Equals(priceType, v))
                {
                    priceType = v;
                    OnChange(EventFlag.FldPriceType);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PriceTypeVO Copy()
        {
            PriceTypeVO v = new PriceTypeVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the four fields from src as they are, bypassing the setters. For priceType the
        /// same PriceType object is shared, so CancelEdit restores which PriceType is held but not
        /// edits made inside it.
        /// </summary>
        public void Copy(PriceTypeVO src)
        {
            customerList = src.customerList;
            goodsPriceList = src.goodsPriceList;
            priceAdjustList = src.priceAdjustList;
            priceType = src.priceType;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken once, and later BeginEdit calls before EndEdit or
                // CancelEdit are ignored.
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
        /// <summary>
        /// Unlike PriceType, Changed receives the Fld flag unchanged. PropertyChanged gets the text
        /// after the prefix, so FldPriceAdjustList gives PriceAdjustList.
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
        public override bool Equals(object o)
        {
            // Null and other types are never equal. Otherwise all four members must match under
            // their own Equals.
            if (o == null)
                return false;
            if (!(o is PriceTypeVO))
                return false;
            PriceTypeVO b = o as PriceTypeVO;
            return object.Equals(customerList, b.customerList)
                && object.Equals(goodsPriceList, b.goodsPriceList)
                && object.Equals(priceAdjustList, b.priceAdjustList)
                && object.Equals(priceType, b.priceType)
                ;
        }
        /// <summary>
        /// A null customerList hashes to 0. The other three members do not affect the hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (customerList == null)
                return 0;
            return customerList.GetHashCode();
        }
        #endregion object override

    }
}
