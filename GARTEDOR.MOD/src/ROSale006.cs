/*
 * Holds one row of bill detail with tracked edits, using the same pattern as the other row types.
 * Each setter trims text or compares values, stores only a real change, and calls OnChange, which
 * marks the row modified, raises PropertyChanged and then Changed. BeginEdit, CancelEdit and
 * EndEdit use bak and Copy to snapshot and restore every field. Equals compares all fields, while
 * GetHashCode uses detailId alone, so rows that are equal always share a hash.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale006")]
    public class ROSale006 : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string amountDisplay;
        private DateTime billDateOfI;
        private string billNoOfI;
        private string brandNameOfBr;
        private string color;
        private string detailId;
        private string discountDisplay;
        private string empNameOfE;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private string goodsTypeNameOfT;
        private double hangPriceAmt;
        private double hangPriceOfG;
        private string ioTypeNameOfIt;
        private int isPresent;
        private int isRedemptionPoints;
        private double originalSalePrice;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private string qtyDisplay;
        private double salePrice;
        private string seriesOfG;
        private string sizeValue;
        private string specOfG;
        private string stateNameOfB;
        private string vipNo;
        private string warehouseNameOfW;
        private string yearsOfG;
        /// <summary>
        /// Non-null only between BeginEdit and the matching EndEdit or CancelEdit. It holds a full
        /// copy of the fields taken at BeginEdit.
        /// </summary>
        [NonSerialized]
        private ROSale006 bak;
        /// <summary>
        /// Set by the first real field change and never reset here; only the IsModified setter
        /// clears it.
        /// </summary>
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
        public delegate void ChangedHandler(ROSale006 src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// After the three edit flags, each name must be "Fld" plus the exact property name.
            /// For example, FldIoTypeNameOfIt yields "IoTypeNameOfIt" after OnChange strips three
            /// characters, so a misnamed flag sends the wrong name to PropertyChanged listeners.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldAmountDisplay,FldBillDateOfI,FldBillNoOfI,FldBrandNameOfBr,FldColor,FldDetailId,FldDiscountDisplay,FldEmpNameOfE,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldGoodsTypeNameOfT,FldHangPriceAmt,FldHangPriceOfG,FldIoTypeNameOfIt,FldIsPresent,FldIsRedemptionPoints,FldOriginalSalePrice,FldProperty1,FldProperty2,FldProperty3,FldQty,FldQtyDisplay,FldSalePrice,FldSeriesOfG,FldSizeValue,FldSpecOfG,FldStateNameOfB,FldVipNo,FldWarehouseNameOfW,FldYearsOfG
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
                // Double.Equals decides whether a change happened. Setting the stored value again,
                // NaN over NaN, or -0.0 over 0.0 raises no event.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string AmountDisplay
        {
            get { return amountDisplay; }
            set
            {
                // Trimmed before comparing, so "  12.5 " is stored as "12.5", and setting it again
                // with padding raises nothing. An all-blank string becomes empty, which still
                // differs from null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(amountDisplay, v))
                {
                    amountDisplay = v;
                    OnChange(EventFlag.FldAmountDisplay);
                }
            }
        }

        public DateTime BillDateOfI
        {
            get { return billDateOfI; }
            set
            {
                DateTime v = value;
                // DateTime.Equals compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and the stored Kind is kept. Until set, the
                // field holds default(DateTime).
                if (!object.Equals(billDateOfI, v))
                {
                    billDateOfI = v;
                    OnChange(EventFlag.FldBillDateOfI);
                }
            }
        }

        public string BillNoOfI
        {
            get { return billNoOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfI, v))
                {
                    billNoOfI = v;
                    OnChange(EventFlag.FldBillNoOfI);
                }
            }
        }

        public string BrandNameOfBr
        {
            get { return brandNameOfBr; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNameOfBr, v))
                {
                    brandNameOfBr = v;
                    OnChange(EventFlag.FldBrandNameOfBr);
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
                // DetailId feeds GetHashCode, so changing it changes the row's hash. A row stored
                // in a hash-based collection must not have DetailId changed while it is stored
                // there.
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public string DiscountDisplay
        {
            get { return discountDisplay; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(discountDisplay, v))
                {
                    discountDisplay = v;
                    OnChange(EventFlag.FldDiscountDisplay);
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

        public string GoodsTypeNameOfT
        {
            get { return goodsTypeNameOfT; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeNameOfT, v))
                {
                    goodsTypeNameOfT = v;
                    OnChange(EventFlag.FldGoodsTypeNameOfT);
                }
            }
        }

        public double HangPriceAmt
        {
            get { return hangPriceAmt; }
            set
            {
                double v = value;
                // Like every double property here, a change is reported only when the new value
                // differs from the stored one under Double.Equals.
                if (!object.Equals(hangPriceAmt, v))
                {
                    hangPriceAmt = v;
                    OnChange(EventFlag.FldHangPriceAmt);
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

        public string IoTypeNameOfIt
        {
            get { return ioTypeNameOfIt; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeNameOfIt, v))
                {
                    ioTypeNameOfIt = v;
                    OnChange(EventFlag.FldIoTypeNameOfIt);
                }
            }
        }

        public int IsPresent
        {
            get { return isPresent; }
            set
            {
                int v = value;
                // The int is boxed and compared by value, so setting 1 over 1 raises nothing. Any
                // int is accepted; no range is checked.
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
                // Same value comparison as IsPresent: any int is stored, and only a different one
                // raises FldIsRedemptionPoints.
                if (!object.Equals(isRedemptionPoints, v))
                {
                    isRedemptionPoints = v;
                    OnChange(EventFlag.FldIsRedemptionPoints);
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
                // Qty is stored independently of QtyDisplay; neither setter updates the other.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public string QtyDisplay
        {
            get { return qtyDisplay; }
            set
            {
                // The text is kept as given after trimming; no link to Qty is checked.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(qtyDisplay, v))
                {
                    qtyDisplay = v;
                    OnChange(EventFlag.FldQtyDisplay);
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

        public string SeriesOfG
        {
            get { return seriesOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(seriesOfG, v))
                {
                    seriesOfG = v;
                    OnChange(EventFlag.FldSeriesOfG);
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

        public string SpecOfG
        {
            get { return specOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(specOfG, v))
                {
                    specOfG = v;
                    OnChange(EventFlag.FldSpecOfG);
                }
            }
        }

        public string StateNameOfB
        {
            get { return stateNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfB, v))
                {
                    stateNameOfB = v;
                    OnChange(EventFlag.FldStateNameOfB);
                }
            }
        }

        public string VipNo
        {
            get { return vipNo; }
            set
            {
                // Trimmed like the other text fields, so surrounding spaces never reach the stored
                // value or the comparison in Equals.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNo, v))
                {
                    vipNo = v;
                    OnChange(EventFlag.FldVipNo);
                }
            }
        }

        public string WarehouseNameOfW
        {
            get { return warehouseNameOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfW, v))
                {
                    warehouseNameOfW = v;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        public string YearsOfG
        {
            get { return yearsOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Last text field. Its change is reported as FldYearsOfG, which becomes the name
                // "YearsOfG".
                if (!object.Equals(yearsOfG, v))
                {
                    yearsOfG = v;
                    OnChange(EventFlag.FldYearsOfG);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ROSale006 Copy()
        {
            // Fills a fresh row through Copy(src). The copy has no subscribers, no snapshot, and
            // isModified false.
            ROSale006 v = new ROSale006();
            v.Copy(this);
            return v;
        }
        public void Copy(ROSale006 src)
        {
            // Assigns every data field directly, bypassing the setters, so no events fire and
            // isModified is untouched. bak is not copied. A new field must be added here as well
            // as to Equals, or CancelEdit will not restore it and two rows differing only in it
            // will compare equal.
            amount = src.amount;
            amountDisplay = src.amountDisplay;
            billDateOfI = src.billDateOfI;
            billNoOfI = src.billNoOfI;
            brandNameOfBr = src.brandNameOfBr;
            color = src.color;
            detailId = src.detailId;
            discountDisplay = src.discountDisplay;
            empNameOfE = src.empNameOfE;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            hangPriceAmt = src.hangPriceAmt;
            hangPriceOfG = src.hangPriceOfG;
            ioTypeNameOfIt = src.ioTypeNameOfIt;
            isPresent = src.isPresent;
            isRedemptionPoints = src.isRedemptionPoints;
            originalSalePrice = src.originalSalePrice;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            qtyDisplay = src.qtyDisplay;
            salePrice = src.salePrice;
            seriesOfG = src.seriesOfG;
            sizeValue = src.sizeValue;
            specOfG = src.specOfG;
            stateNameOfB = src.stateNameOfB;
            vipNo = src.vipNo;
            warehouseNameOfW = src.warehouseNameOfW;
            yearsOfG = src.yearsOfG;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // A BeginEdit call while a snapshot exists is ignored, so the earliest state stays
                // the restore point.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores every field without events; listeners see only the CancelEdit flag, and
                // isModified is not reset.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Commits the current values by discarding the snapshot, and raises EndEdit only
                // when an edit was open.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags skip the modified mark and PropertyChanged; every Fld flag takes the
            // default branch.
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
            // Changed runs for every flag, after PropertyChanged, so a subscriber sees the
            // property notice first.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            // Null or any object that is not a ROSale006 is unequal.
            if (o == null)
                return false;
            if (!(o is ROSale006))
                return false;
            ROSale006 b = o as ROSale006;
            // All fields are compared with object.Equals, so null text equals null, doubles follow
            // Double.Equals and dates compare by ticks. A row whose fields still match its own
            // Copy() compares equal to that copy.
            return object.Equals(amount, b.amount)
                && object.Equals(amountDisplay, b.amountDisplay)
                && object.Equals(billDateOfI, b.billDateOfI)
                && object.Equals(billNoOfI, b.billNoOfI)
                && object.Equals(brandNameOfBr, b.brandNameOfBr)
                && object.Equals(color, b.color)
                && object.Equals(detailId, b.detailId)
                && object.Equals(discountDisplay, b.discountDisplay)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(hangPriceAmt, b.hangPriceAmt)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(ioTypeNameOfIt, b.ioTypeNameOfIt)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(isRedemptionPoints, b.isRedemptionPoints)
                && object.Equals(originalSalePrice, b.originalSalePrice)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(qtyDisplay, b.qtyDisplay)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(seriesOfG, b.seriesOfG)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(specOfG, b.specOfG)
                && object.Equals(stateNameOfB, b.stateNameOfB)
                && object.Equals(vipNo, b.vipNo)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(yearsOfG, b.yearsOfG)
                ;
        }
        public override int GetHashCode()
        {
            // A row without a detailId hashes to 0. Otherwise the string hash is used, which
            // agrees with Equals because equal rows have equal detailId.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
