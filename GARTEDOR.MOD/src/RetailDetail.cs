/*
 * Holds one retail detail row as a set of fields whose property setters report every real change.
 * Each setter normalises the value and compares it with the stored one, and only then stores it
 * and calls OnChange, which sets isModified, raises PropertyChanged with the property name and
 * raises Changed with an EventFlag. IEditableObject support takes a snapshot through Copy on
 * BeginEdit, restores it on CancelEdit and drops it on EndEdit, and the edit steps are passed on
 * only through Changed. Verify checks a stored value's encoded length, and Equals compares every
 * data field while the hash depends on detailId alone.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDetail")]
    public class RetailDetail : IEditableObject, INotifyPropertyChanged
    {
        private string retailPriceType;
        private double amount;
        private string billId;
        private string color;
        private string colorOfC;
        private string detailId;
        private double discount;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private double hangPriceOfG;
        private int isIntegral;
        private int isPresent;
        private int isRedemptionPoints;
        private int isReturn;
        private double originalSalePrice;
        private double perIntegral;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private string refDetailId;
        private double returnAbleQty;
        private double returnQty;
        private double salePrice;
        private string sizeValue;
        private double stockQty;
        private double taxRate;
        private int totalIntegral;
        private string unitOfG;
        private string vipNo;
        /// <summary>
        /// Snapshot taken by BeginEdit and restored by CancelEdit; while it is non-null an edit is
        /// open. It is excluded from serialization, Copy and Equals.
        /// </summary>
        [NonSerialized]
        private RetailDetail bak;
        /// <summary>
        /// Set by OnChange for any field flag; this class never clears it itself, and it is left
        /// out of Copy and Equals.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Callers can set this to false to start tracking afresh; the setter raises no event.
        /// </summary>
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
        /// <summary>
        /// Subscribers receive the row itself and the flag naming either the edit step or the field
        /// that changed.
        /// </summary>
        public delegate void ChangedHandler(RetailDetail src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit steps and the Fld members map to properties; because
        /// OnChange builds the property name from the member name, these names must stay in step
        /// with the property names for bound views to refresh the right field.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldRetailPriceType,FldAmount,FldBillId,FldColor,FldColorOfC,FldDetailId,FldDiscount,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldHangPriceOfG,FldIsIntegral,FldIsPresent,FldIsRedemptionPoints,FldIsReturn,FldOriginalSalePrice,FldPerIntegral,FldProperty1,FldProperty2,FldProperty3,FldQty,FldRefDetailId,FldReturnAbleQty,FldReturnQty,FldSalePrice,FldSizeValue,FldStockQty,FldTaxRate,FldTotalIntegral,FldUnitOfG,FldVipNo,Column_Discount,Column_GoodsName,Column_GoodsNo,Column_Qty,Column_SalePrice
        }

        /// <summary>
        /// Raised for every flag, including the edit steps, after PropertyChanged has been raised
        /// for field flags; PropertyChanged itself never fires for edit steps.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// String setters trim surrounding white space and keep null as null. Setting "  A1 "
        /// stores "A1", and a later set of "A1" finds no difference, so it raises no event and
        /// leaves isModified as it was.
        /// </summary>
        public string RetailPriceType
        {
            get { return retailPriceType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(retailPriceType, v))
                {
                    retailPriceType = v;
                    OnChange(EventFlag.FldRetailPriceType);
                }
            }
        }

        /// <summary>
        /// Number setters compare through object.Equals on boxed values, so only a different value
        /// is reported. NaN counts as equal to NaN, and -0.0 counts as equal to 0.0, so neither of
        /// those sets raises a change.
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

        public string ColorOfC
        {
            get { return colorOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorOfC, v))
                {
                    colorOfC = v;
                    OnChange(EventFlag.FldColorOfC);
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

        public double HangPriceOfG
        {
            get { return hangPriceOfG; }
            set
            {
                double v = value;
                if (!object.Equals(hangPriceOfG, v))
                {
                    hangPriceOfG = v;
                    OnChange(EventFlag.FldHangPriceOfG);
                }
            }
        }

        /// <summary>
        /// Int flags like this one accept any int; no range is enforced, and only a different value
        /// triggers OnChange.
        /// </summary>
        public int IsIntegral
        {
            get { return isIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(isIntegral, v))
                {
                    isIntegral = v;
                    OnChange(EventFlag.FldIsIntegral);
                }
            }
        }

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

        public int IsRedemptionPoints
        {
            get { return isRedemptionPoints; }
            set
            {
                int v = value;
                if (!object.Equals(isRedemptionPoints, v))
                {
                    isRedemptionPoints = v;
                    OnChange(EventFlag.FldIsRedemptionPoints);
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

        public double PerIntegral
        {
            get { return perIntegral; }
            set
            {
                double v = value;
                if (!object.Equals(perIntegral, v))
                {
                    perIntegral = v;
                    OnChange(EventFlag.FldPerIntegral);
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

        public string RefDetailId
        {
            get { return refDetailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refDetailId, v))
                {
                    refDetailId = v;
                    OnChange(EventFlag.FldRefDetailId);
                }
            }
        }

        public double ReturnAbleQty
        {
            get { return returnAbleQty; }
            set
            {
                double v = value;
                if (!object.Equals(returnAbleQty, v))
                {
                    returnAbleQty = v;
                    OnChange(EventFlag.FldReturnAbleQty);
                }
            }
        }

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

        public double StockQty
        {
            get { return stockQty; }
            set
            {
                double v = value;
                if (!object.Equals(stockQty, v))
                {
                    stockQty = v;
                    OnChange(EventFlag.FldStockQty);
                }
            }
        }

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

        public int TotalIntegral
        {
            get { return totalIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(totalIntegral, v))
                {
                    totalIntegral = v;
                    OnChange(EventFlag.FldTotalIntegral);
                }
            }
        }

        public string UnitOfG
        {
            get { return unitOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(unitOfG, v))
                {
                    unitOfG = v;
                    OnChange(EventFlag.FldUnitOfG);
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
        /// Convenience overload for callers that need only the message; the name of the failing
        /// property is discarded.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Measures stored values in GB18030 bytes rather than characters and stops at the first
        /// violation, filling both out values; on success both are null. Only retailPriceType is
        /// checked, against a 10-byte limit: ten ASCII letters are 10 bytes and pass, while six
        /// common Chinese characters at two bytes each make 12 bytes and fail. A null
        /// retailPriceType always passes.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (retailPriceType != null)
                if (goggo.GetByteCount(retailPriceType) > 10)
                {
                    // The message names the field in its underscored form, while property gives
                    // the property name so that a caller can point at the bound field.
                    err = "retail_price_type 长度溢出";
                    property = "RetailPriceType";
                    return false;
                }

            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a detached copy that holds field values only, with no subscribers, no snapshot
        /// and isModified false.
        /// </summary>
        public RetailDetail Copy()
        {
            RetailDetail v = new RetailDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly instead of through the setters, so no trimming, no events and
        /// no change to isModified happen; CancelEdit relies on this to restore a snapshot without
        /// a burst of per-field notifications. A null src throws on the first read.
        /// </summary>
        public void Copy(RetailDetail src)
        {
            retailPriceType = src.retailPriceType;
            amount = src.amount;
            billId = src.billId;
            color = src.color;
            colorOfC = src.colorOfC;
            detailId = src.detailId;
            discount = src.discount;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            hangPriceOfG = src.hangPriceOfG;
            isIntegral = src.isIntegral;
            isPresent = src.isPresent;
            isRedemptionPoints = src.isRedemptionPoints;
            isReturn = src.isReturn;
            originalSalePrice = src.originalSalePrice;
            perIntegral = src.perIntegral;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            refDetailId = src.refDetailId;
            returnAbleQty = src.returnAbleQty;
            returnQty = src.returnQty;
            salePrice = src.salePrice;
            sizeValue = src.sizeValue;
            stockQty = src.stockQty;
            taxRate = src.taxRate;
            totalIntegral = src.totalIntegral;
            unitOfG = src.unitOfG;
            vipNo = src.vipNo;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of an open edit takes a snapshot and signals; repeated
            // calls leave the first snapshot in place.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Without an open edit this does nothing and raises no event.
            if (bak != null)
            {
                // Restores every data field from the snapshot in one step before clearing it; the
                // CancelEdit flag then tells listeners that the values were rolled back.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Accepting the edit only drops the snapshot, because the fields already hold the
            // edited values.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit-step flags skip isModified and PropertyChanged but still go out through Changed, so
        /// a listener can follow the edit lifecycle; for a field flag the order is isModified, then
        /// PropertyChanged, then Changed.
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
        /// Value equality over all 31 data fields; isModified and bak are ignored, so a row with an
        /// open edit still equals its snapshot until a field changes. Because the type test uses
        /// is, a subclass instance with equal fields also compares equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailDetail))
                return false;
            RetailDetail b = o as RetailDetail;
            // object.Equals handles null strings on either side and compares numbers by value, so
            // two rows that both have a null billId match on that field.
            return object.Equals(retailPriceType, b.retailPriceType)
                && object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(color, b.color)
                && object.Equals(colorOfC, b.colorOfC)
                && object.Equals(detailId, b.detailId)
                && object.Equals(discount, b.discount)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(isIntegral, b.isIntegral)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(isRedemptionPoints, b.isRedemptionPoints)
                && object.Equals(isReturn, b.isReturn)
                && object.Equals(originalSalePrice, b.originalSalePrice)
                && object.Equals(perIntegral, b.perIntegral)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(refDetailId, b.refDetailId)
                && object.Equals(returnAbleQty, b.returnAbleQty)
                && object.Equals(returnQty, b.returnQty)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(stockQty, b.stockQty)
                && object.Equals(taxRate, b.taxRate)
                && object.Equals(totalIntegral, b.totalIntegral)
                && object.Equals(unitOfG, b.unitOfG)
                && object.Equals(vipNo, b.vipNo)
                ;
        }
        /// <summary>
        /// Hashes only detailId, which keeps equal rows on equal hashes because Equals also
        /// requires equal detailId; every row with a null detailId hashes to 0. Changing DetailId
        /// while the row is a key in a hashed collection changes its hash, so the collection would
        /// no longer find it.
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
