/*
 * Holds one line of goods detail: amounts, prices, quantities, flags held as ints, and several
 * trimmed string fields. Each setter stores a value only if it differs from the current one, then
 * calls OnChange with that field's flag. OnChange sets IsModified, raises PropertyChanged with the
 * property name and then Changed with the flag. The IEditableObject methods wrap this in a
 * snapshot held in bak: BeginEdit saves every field, CancelEdit restores them all without raising
 * field events, and EndEdit discards the snapshot. Equals compares all twenty-one fields, while
 * the hash uses only detailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailGsDetail")]
    public class RetailGsDetail : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string billId;
        private string color;
        private string detailId;
        private double discount;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        /// <summary>
        /// isPresent and isReturn are plain ints; no setter limits them to particular values.
        /// </summary>
        private int isPresent;
        private int isReturn;
        private double originalSalePrice;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private double returnQty;
        private double salePrice;
        private string sizeValue;
        private string sqn;
        private double taxRate;
        private string vipNo;
        /// <summary>
        /// bak is set only between BeginEdit and the matching CancelEdit or EndEdit.
        /// </summary>
        [NonSerialized]
        private RetailGsDetail bak;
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
        public delegate void ChangedHandler(RetailGsDetail src, EventFlag flag);

        /// <summary>
        /// Every member after EndEdit must be Fld plus the exact property name, because OnChange
        /// takes the name for PropertyChanged from the text after the first three characters.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillId,FldColor,FldDetailId,FldDiscount,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldIsPresent,FldIsReturn,FldOriginalSalePrice,FldProperty1,FldProperty2,FldProperty3,FldQty,FldReturnQty,FldSalePrice,FldSizeValue,FldSqn,FldTaxRate,FldVipNo
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// object.Equals boxes both doubles and uses Double.Equals, so 0.0 and -0.0 count as the
        /// same value, and NaN equals NaN; neither case raises an event.
        /// </summary>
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

        public string BillId
        {
            get { return billId; }
            set
            {
                // Leading and trailing whitespace is removed before the comparison, inner spaces
                // are kept, and null is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string Color
        {
            get { return color; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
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

        public double Discount
        {
            get { return discount; }
            set
            {
                double v = value;
                if (!object.Equals(discount, v))
                {
                    discount = v;
                    OnChange(EventFlag.FldDiscount);
                }
            }
        }

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string GoodsNameOfG
        {
            get { return goodsNameOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfG, v))
                {
                    goodsNameOfG = v;
                    OnChange(EventFlag.FldGoodsNameOfG);
                }
            }
        }

        public string GoodsNoOfG
        {
            get { return goodsNoOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfG, v))
                {
                    goodsNoOfG = v;
                    OnChange(EventFlag.FldGoodsNoOfG);
                }
            }
        }

        /// <summary>
        /// Because the comparison is by int value, assigning the current value again raises
        /// nothing; any int is accepted.
        /// </summary>
        public int IsPresent
        {
            get { return isPresent; }
            set
            {
                int v = value;
                if (!object.Equals(isPresent, v))
                {
                    isPresent = v;
                    OnChange(EventFlag.FldIsPresent);
                }
            }
        }

        public int IsReturn
        {
            get { return isReturn; }
            set
            {
                int v = value;
                if (!object.Equals(isReturn, v))
                {
                    isReturn = v;
                    OnChange(EventFlag.FldIsReturn);
                }
            }
        }

        /// <summary>
        /// Kept separately from SalePrice: setting either one never changes the other, and neither
        /// setter recalculates Amount.
        /// </summary>
        public double OriginalSalePrice
        {
            get { return originalSalePrice; }
            set
            {
                double v = value;
                if (!object.Equals(originalSalePrice, v))
                {
                    originalSalePrice = v;
                    OnChange(EventFlag.FldOriginalSalePrice);
                }
            }
        }

        public string Property1
        {
            get { return property1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1, v))
                {
                    property1 = v;
                    OnChange(EventFlag.FldProperty1);
                }
            }
        }

        public string Property2
        {
            get { return property2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property2, v))
                {
                    property2 = v;
                    OnChange(EventFlag.FldProperty2);
                }
            }
        }

        public string Property3
        {
            get { return property3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property3, v))
                {
                    property3 = v;
                    OnChange(EventFlag.FldProperty3);
                }
            }
        }

        /// <summary>
        /// Example: with Qty at 3.0, assigning 3 raises nothing; assigning 3.5 stores it, sets
        /// IsModified, and raises PropertyChanged("Qty") and then Changed(FldQty).
        /// </summary>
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

        /// <summary>
        /// No relation to Qty is checked, so any double is stored as given.
        /// </summary>
        public double ReturnQty
        {
            get { return returnQty; }
            set
            {
                double v = value;
                if (!object.Equals(returnQty, v))
                {
                    returnQty = v;
                    OnChange(EventFlag.FldReturnQty);
                }
            }
        }

        public double SalePrice
        {
            get { return salePrice; }
            set
            {
                double v = value;
                if (!object.Equals(salePrice, v))
                {
                    salePrice = v;
                    OnChange(EventFlag.FldSalePrice);
                }
            }
        }

        public string SizeValue
        {
            get { return sizeValue; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValue, v))
                {
                    sizeValue = v;
                    OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        public string Sqn
        {
            get { return sqn; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sqn, v))
                {
                    sqn = v;
                    OnChange(EventFlag.FldSqn);
                }
            }
        }

        /// <summary>
        /// No range check is done here; the value is stored exactly as assigned.
        /// </summary>
        public double TaxRate
        {
            get { return taxRate; }
            set
            {
                double v = value;
                if (!object.Equals(taxRate, v))
                {
                    taxRate = v;
                    OnChange(EventFlag.FldTaxRate);
                }
            }
        }

        public string VipNo
        {
            get { return vipNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNo, v))
                {
                    vipNo = v;
                    OnChange(EventFlag.FldVipNo);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The copy has the same field values but no event subscribers, no bak, and IsModified
        /// false.
        /// </summary>
        public RetailGsDetail Copy()
        {
            RetailGsDetail v = new RetailGsDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Every data field must be assigned here; a field left out would not be restored by
        /// CancelEdit and would be missing from copies made by Copy().
        /// </summary>
        public void Copy(RetailGsDetail src)
        {
            amount = src.amount;
            billId = src.billId;
            color = src.color;
            detailId = src.detailId;
            discount = src.discount;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            isPresent = src.isPresent;
            isReturn = src.isReturn;
            originalSalePrice = src.originalSalePrice;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            returnQty = src.returnQty;
            salePrice = src.salePrice;
            sizeValue = src.sizeValue;
            sqn = src.sqn;
            taxRate = src.taxRate;
            vipNo = src.vipNo;
        }

        /// <summary>
        /// A second BeginEdit before EndEdit or CancelEdit keeps the first snapshot, so cancelling
        /// returns to the values from the first call.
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
        /// Copy(bak) writes the fields without raising field flags, so subscribers hear only
        /// CancelEdit; IsModified stays true if a field was changed during the edit.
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
        /// Keeps the current values and only drops the snapshot; after this, a CancelEdit does
        /// nothing.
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
        /// Edit-cycle flags go straight to Changed; any other flag is a field change and updates
        /// IsModified and PropertyChanged first.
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
                    // Example: FldGoodsNoOfG gives the property name "GoodsNoOfG".
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed is raised for every flag, always after PropertyChanged; the owning list
            // relies on it to track edits.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Doubles are compared exactly, so amounts that differ only in the last bit are unequal;
        /// an instance of a derived type passes the type check.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailGsDetail))
                return false;
            RetailGsDetail b = o as RetailGsDetail;
            return object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(color, b.color)
                && object.Equals(detailId, b.detailId)
                && object.Equals(discount, b.discount)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(isReturn, b.isReturn)
                && object.Equals(originalSalePrice, b.originalSalePrice)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(returnQty, b.returnQty)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(sqn, b.sqn)
                && object.Equals(taxRate, b.taxRate)
                && object.Equals(vipNo, b.vipNo)
                ;
        }
        /// <summary>
        /// Only detailId feeds the hash, so objects equal under Equals always hash alike, and a
        /// null detailId gives 0.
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
