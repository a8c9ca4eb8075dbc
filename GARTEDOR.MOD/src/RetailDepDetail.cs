/*
 * Holds one detail record of 21 double, int and string fields and reports every effective change
 * to them. Each setter trims strings, skips the write when the new value equals the stored one,
 * and otherwise stores it and calls OnChange with the field's Fld flag. OnChange marks the record
 * modified, raises PropertyChanged with the property name and then Changed, which an owning list
 * uses to follow edits. BeginEdit keeps a field-by-field copy in bak so CancelEdit can roll the
 * record back. Equals compares every field, while GetHashCode reads only detailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailDepDetail")]
    public class RetailDepDetail : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string billId;
        private string color;
        private string detailId;
        private double discount;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private int isPresent;
        private int isRedemptionPoints;
        private int isReturn;
        private double originalSalePrice;
        private double perIntegral;
        private double qty;
        private string refDetailId;
        private double salePrice;
        private string sizeValue;
        private double taxRate;
        private int totalIntegral;
        private string unitOfG;
        private string vipNo;
        /// <summary>
        /// Snapshot from BeginEdit; non-null means an edit is open, and it keeps a second BeginEdit
        /// from overwriting the values taken when the edit opened.
        /// </summary>
        [NonSerialized]
        private RetailDepDetail bak;
        /// <summary>
        /// Set to true by any field change through OnChange; only the IsModified setter sets it
        /// back to false, and cancelling an edit leaves it as the edit left it.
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
        /// <summary>
        /// Listeners get the record and a flag that tells the three edit steps apart from single
        /// field writes.
        /// </summary>
        public delegate void ChangedHandler(RetailDepDetail src, EventFlag flag);

        /// <summary>
        /// The edit steps come first, then one Fld flag per field; OnChange builds property names
        /// by dropping the first three characters, so every field flag has to keep the Fld prefix
        /// followed by the exact property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillId,FldColor,FldDetailId,FldDiscount,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldIsPresent,FldIsRedemptionPoints,FldIsReturn,FldOriginalSalePrice,FldPerIntegral,FldQty,FldRefDetailId,FldSalePrice,FldSizeValue,FldTaxRate,FldTotalIntegral,FldUnitOfG,FldVipNo
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                // object.Equals boxes both doubles and uses Double.Equals, so writing NaN over
                // NaN, or -0.0 over 0.0, counts as no change and raises nothing.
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
                // The value is trimmed before the comparison, so setting " B1 " while "B1" is
                // stored raises nothing; null stays null, and an all-blank string is stored
                // trimmed to empty.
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

        public int IsPresent
        {
            get { return isPresent; }
            set
            {
                // The int flag fields have no range check: any int is stored, and only a value
                // that differs from the stored one fires its Fld flag.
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
        /// Returns a detached duplicate: a new instance filled by Copy(src), so it starts
        /// unmodified, with no snapshot and no subscribers.
        /// </summary>
        public RetailDepDetail Copy()
        {
            RetailDepDetail v = new RetailDepDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly instead of going through the setters, so no events fire and
        /// isModified is left alone; bak and event subscribers are not copied. A null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(RetailDepDetail src)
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
            isRedemptionPoints = src.isRedemptionPoints;
            isReturn = src.isReturn;
            originalSalePrice = src.originalSalePrice;
            perIntegral = src.perIntegral;
            qty = src.qty;
            refDetailId = src.refDetailId;
            salePrice = src.salePrice;
            sizeValue = src.sizeValue;
            taxRate = src.taxRate;
            totalIntegral = src.totalIntegral;
            unitOfG = src.unitOfG;
            vipNo = src.vipNo;
        }

        /// <summary>
        /// Only the first call takes a snapshot and raises BeginEdit; later calls made before
        /// EndEdit or CancelEdit do nothing.
        /// </summary>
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
                // The restore goes through Copy, which fires no per-field events, so listeners see
                // only the single CancelEdit flag after all values are back.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the current values and discards the snapshot; without an open edit nothing
                // is raised.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Field flags set isModified first, then raise PropertyChanged with the flag name minus
        /// its first three characters (FldSalePrice gives "SalePrice", matching the property), and
        /// then raise Changed. Edit flags skip straight to Changed.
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
        /// Value equality over all 21 fields through object.Equals, so two null strings are equal
        /// and doubles compare as Double.Equals does; bak, isModified and subscribers play no part.
        /// The is test also accepts instances of derived types.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is RetailDepDetail))
                return false;
            RetailDepDetail b = o as RetailDepDetail;
            return object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(color, b.color)
                && object.Equals(detailId, b.detailId)
                && object.Equals(discount, b.discount)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(isRedemptionPoints, b.isRedemptionPoints)
                && object.Equals(isReturn, b.isReturn)
                && object.Equals(originalSalePrice, b.originalSalePrice)
                && object.Equals(perIntegral, b.perIntegral)
                && object.Equals(qty, b.qty)
                && object.Equals(refDetailId, b.refDetailId)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(taxRate, b.taxRate)
                && object.Equals(totalIntegral, b.totalIntegral)
                && object.Equals(unitOfG, b.unitOfG)
                && object.Equals(vipNo, b.vipNo)
                ;
        }
        /// <summary>
        /// Hashes detailId alone: records that are Equal share a detailId and so share a hash, and
        /// every record with a null detailId hashes to 0.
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
