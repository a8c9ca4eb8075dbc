/*
 * Holds one stock record of goods, warehouse, gold and price values as an editable object that
 * reports its own changes for data binding. Each property setter normalises the input, compares it
 * with the stored value and, only when it really differs, stores it and calls OnChange. OnChange
 * marks the record modified and raises PropertyChanged and Changed. BeginEdit, EndEdit and
 * CancelEdit keep a snapshot in bak, and both Copy methods move raw field values without the
 * setters, so cloning and restoring raise no per-field events. Equals compares every data field,
 * while the hash uses only goodsId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockQZB")]
    public class StockQZB : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Numeric fields are doubles and string fields hold trimmed text or null; until a setter
        /// or Copy assigns them, they keep their defaults of 0 and null.
        /// </summary>
        private double auxStoneCost;
        private string brandName;
        private double certificate1Fee;
        private string certificate1No;
        private string col;
        private double costMoney;
        private double enRouteQty;
        private double finishedWeight;
        private double goldCost;
        private string goldFineness;
        private string goldWastage;
        private double goldWeight;
        private string goodsId;
        private string goodsName;
        private string goodsNo;
        private string goodsTypeName;
        private double hangPrice;
        private double hangPriceAmount;
        private string jewelrySize;
        private double mainStoneCost;
        private double outRouteQty;
        private double price;
        private string purity;
        private double qty;
        private string series;
        private string spec;
        private double supplyQty;
        private double totalPrice;
        private string warehouseName;
        private string warehouseNo;
        private double workFeeTotal;
        private string years;
        /// <summary>
        /// Snapshot taken by BeginEdit and cleared by EndEdit or CancelEdit; a non-null value means
        /// an edit is open, which is how repeated BeginEdit calls are ignored.
        /// </summary>
        [NonSerialized]
        private StockQZB bak;
        /// <summary>
        /// OnChange sets this to true for every field flag, and nothing in this class clears it
        /// except the IsModified setter; Copy and CancelEdit leave it as it is.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// The setter only stores the flag and raises no event, so clearing it after a save does
        /// not notify any listener.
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
        /// Called for every flag, including the three edit flags, so one subscriber sees both field
        /// changes and edit-state transitions; src is the record that raised it.
        /// </summary>
        public delegate void ChangedHandler(StockQZB src, EventFlag flag);

        /// <summary>
        /// The first three members are edit-state transitions and every other member is Fld
        /// followed by the exact property name. OnChange builds the PropertyChanged name by
        /// dropping the first three characters, so FldGoodsNo becomes GoodsNo. A new property needs
        /// a matching flag spelled this way, or its binding receives the wrong name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuxStoneCost,FldBrandName,FldCertificate1Fee,FldCertificate1No,FldCol,FldCostMoney,FldEnRouteQty,FldFinishedWeight,FldGoldCost,FldGoldFineness,FldGoldWastage,FldGoldWeight,FldGoodsId,FldGoodsName,FldGoodsNo,FldGoodsTypeName,FldHangPrice,FldHangPriceAmount,FldJewelrySize,FldMainStoneCost,FldOutRouteQty,FldPrice,FldPurity,FldQty,FldSeries,FldSpec,FldSupplyQty,FldTotalPrice,FldWarehouseName,FldWarehouseNo,FldWorkFeeTotal,FldYears
        }

        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, never for BeginEdit, CancelEdit or EndEdit.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double AuxStoneCost
        {
            get { return auxStoneCost; }
            set
            {
                // object.Equals boxes both doubles and uses Double.Equals, which treats two NaN
                // values as equal and 0.0 as equal to -0.0. Assigning NaN over NaN, or -0.0 over
                // 0.0, therefore stores nothing and raises no event.
                double v = value;
                if (!object.Equals(auxStoneCost, v))
                {
                    auxStoneCost = v;
                    OnChange(EventFlag.FldAuxStoneCost);
                }
            }
        }

        public string BrandName
        {
            get { return brandName; }
            set
            {
                // Strings are trimmed before the comparison, so assigning "  ABC " over a stored
                // "ABC" counts as no change and raises nothing, while null is kept as null and not
                // turned into an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandName, v))
                {
                    brandName = v;
                    OnChange(EventFlag.FldBrandName);
                }
            }
        }

        public double Certificate1Fee
        {
            get { return certificate1Fee; }
            set
            {
                double v = value;
                if (!object.Equals(certificate1Fee, v))
                {
                    certificate1Fee = v;
                    OnChange(EventFlag.FldCertificate1Fee);
                }
            }
        }

        public string Certificate1No
        {
            get { return certificate1No; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(certificate1No, v))
                {
                    certificate1No = v;
                    OnChange(EventFlag.FldCertificate1No);
                }
            }
        }

        public string Col
        {
            get { return col; }
            set
            {
                // A whitespace-only value is trimmed to an empty string, which differs from null,
                // so assigning it to a field that is null does raise FldCol.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(col, v))
                {
                    col = v;
                    OnChange(EventFlag.FldCol);
                }
            }
        }

        public double CostMoney
        {
            get { return costMoney; }
            set
            {
                double v = value;
                if (!object.Equals(costMoney, v))
                {
                    costMoney = v;
                    OnChange(EventFlag.FldCostMoney);
                }
            }
        }

        public double EnRouteQty
        {
            get { return enRouteQty; }
            set
            {
                // No range or sign check is made, so negative or fractional quantities are stored
                // exactly as given.
                double v = value;
                if (!object.Equals(enRouteQty, v))
                {
                    enRouteQty = v;
                    OnChange(EventFlag.FldEnRouteQty);
                }
            }
        }

        public double FinishedWeight
        {
            get { return finishedWeight; }
            set
            {
                double v = value;
                if (!object.Equals(finishedWeight, v))
                {
                    finishedWeight = v;
                    OnChange(EventFlag.FldFinishedWeight);
                }
            }
        }

        public double GoldCost
        {
            get { return goldCost; }
            set
            {
                double v = value;
                if (!object.Equals(goldCost, v))
                {
                    goldCost = v;
                    OnChange(EventFlag.FldGoldCost);
                }
            }
        }

        public string GoldFineness
        {
            get { return goldFineness; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goldFineness, v))
                {
                    goldFineness = v;
                    OnChange(EventFlag.FldGoldFineness);
                }
            }
        }

        public string GoldWastage
        {
            get { return goldWastage; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goldWastage, v))
                {
                    goldWastage = v;
                    OnChange(EventFlag.FldGoldWastage);
                }
            }
        }

        public double GoldWeight
        {
            get { return goldWeight; }
            set
            {
                double v = value;
                if (!object.Equals(goldWeight, v))
                {
                    goldWeight = v;
                    OnChange(EventFlag.FldGoldWeight);
                }
            }
        }

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // GoodsId is the only input to GetHashCode, so changing it on a record held in a
                // hash-based collection leaves the record filed under its old hash.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string GoodsName
        {
            get { return goodsName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsName, v))
                {
                    goodsName = v;
                    OnChange(EventFlag.FldGoodsName);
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

        public string GoodsTypeName
        {
            get { return goodsTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeName, v))
                {
                    goodsTypeName = v;
                    OnChange(EventFlag.FldGoodsTypeName);
                }
            }
        }

        public double HangPrice
        {
            get { return hangPrice; }
            set
            {
                double v = value;
                if (!object.Equals(hangPrice, v))
                {
                    hangPrice = v;
                    OnChange(EventFlag.FldHangPrice);
                }
            }
        }

        public double HangPriceAmount
        {
            get { return hangPriceAmount; }
            set
            {
                // Each amount is stored independently; no setter derives one value from another,
                // so HangPriceAmount is not recomputed when HangPrice or Qty changes.
                double v = value;
                if (!object.Equals(hangPriceAmount, v))
                {
                    hangPriceAmount = v;
                    OnChange(EventFlag.FldHangPriceAmount);
                }
            }
        }

        public string JewelrySize
        {
            get { return jewelrySize; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(jewelrySize, v))
                {
                    jewelrySize = v;
                    OnChange(EventFlag.FldJewelrySize);
                }
            }
        }

        public double MainStoneCost
        {
            get { return mainStoneCost; }
            set
            {
                double v = value;
                if (!object.Equals(mainStoneCost, v))
                {
                    mainStoneCost = v;
                    OnChange(EventFlag.FldMainStoneCost);
                }
            }
        }

        public double OutRouteQty
        {
            get { return outRouteQty; }
            set
            {
                double v = value;
                if (!object.Equals(outRouteQty, v))
                {
                    outRouteQty = v;
                    OnChange(EventFlag.FldOutRouteQty);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public string Purity
        {
            get { return purity; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purity, v))
                {
                    purity = v;
                    OnChange(EventFlag.FldPurity);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                // Like the other quantities, Qty accepts any double, including zero and negatives,
                // and only an actual change raises FldQty.
                double v = value;
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public string Series
        {
            get { return series; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(series, v))
                {
                    series = v;
                    OnChange(EventFlag.FldSeries);
                }
            }
        }

        public string Spec
        {
            get { return spec; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(spec, v))
                {
                    spec = v;
                    OnChange(EventFlag.FldSpec);
                }
            }
        }

        public double SupplyQty
        {
            get { return supplyQty; }
            set
            {
                double v = value;
                if (!object.Equals(supplyQty, v))
                {
                    supplyQty = v;
                    OnChange(EventFlag.FldSupplyQty);
                }
            }
        }

        public double TotalPrice
        {
            get { return totalPrice; }
            set
            {
                // TotalPrice is stored as assigned and never recomputed from Price and Qty here,
                // so whoever sets these values keeps them consistent.
                double v = value;
                if (!object.Equals(totalPrice, v))
                {
                    totalPrice = v;
                    OnChange(EventFlag.FldTotalPrice);
                }
            }
        }

        public string WarehouseName
        {
            get { return warehouseName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseName, v))
                {
                    warehouseName = v;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        public string WarehouseNo
        {
            get { return warehouseNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNo, v))
                {
                    warehouseNo = v;
                    OnChange(EventFlag.FldWarehouseNo);
                }
            }
        }

        public double WorkFeeTotal
        {
            get { return workFeeTotal; }
            set
            {
                double v = value;
                if (!object.Equals(workFeeTotal, v))
                {
                    workFeeTotal = v;
                    OnChange(EventFlag.FldWorkFeeTotal);
                }
            }
        }

        public string Years
        {
            get { return years; }
            set
            {
                // Years is kept as trimmed text, so values are compared and stored as strings and
                // not parsed as numbers.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(years, v))
                {
                    years = v;
                    OnChange(EventFlag.FldYears);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new record with the same field values. The clone has no event subscribers, no
        /// snapshot and IsModified false, because Copy(StockQZB) copies only the data fields.
        /// </summary>
        public StockQZB Copy()
        {
            StockQZB v = new StockQZB();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Overwrites every data field by direct assignment, so no setter runs: nothing is trimmed
        /// or compared and no event is raised. This record's bak, isModified and subscribers are
        /// left untouched, and a null src throws NullReferenceException on the first field read.
        /// </summary>
        public void Copy(StockQZB src)
        {
            auxStoneCost = src.auxStoneCost;
            brandName = src.brandName;
            certificate1Fee = src.certificate1Fee;
            certificate1No = src.certificate1No;
            col = src.col;
            costMoney = src.costMoney;
            enRouteQty = src.enRouteQty;
            finishedWeight = src.finishedWeight;
            goldCost = src.goldCost;
            goldFineness = src.goldFineness;
            goldWastage = src.goldWastage;
            goldWeight = src.goldWeight;
            goodsId = src.goodsId;
            goodsName = src.goodsName;
            goodsNo = src.goodsNo;
            goodsTypeName = src.goodsTypeName;
            hangPrice = src.hangPrice;
            hangPriceAmount = src.hangPriceAmount;
            jewelrySize = src.jewelrySize;
            mainStoneCost = src.mainStoneCost;
            outRouteQty = src.outRouteQty;
            price = src.price;
            purity = src.purity;
            qty = src.qty;
            series = src.series;
            spec = src.spec;
            supplyQty = src.supplyQty;
            totalPrice = src.totalPrice;
            warehouseName = src.warehouseName;
            warehouseNo = src.warehouseNo;
            workFeeTotal = src.workFeeTotal;
            years = src.years;
        }

        /// <summary>
        /// Takes the snapshot only when none exists, so nested or repeated BeginEdit calls keep the
        /// state from the first call and raise BeginEdit only once.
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
                // The restore goes through Copy, so reverted fields raise no field flags or
                // PropertyChanged, and IsModified keeps the value the edits gave it; only the
                // CancelEdit flag follows.
                Copy(bak);
                // Clearing bak after the restore makes a second CancelEdit, or an EndEdit without
                // a new BeginEdit, do nothing.
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Accepting the edit only drops the snapshot, because the setters already wrote
                // the new values during the edit.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // The three edit flags skip both the modified mark and PropertyChanged; every field
            // flag sets isModified and raises PropertyChanged.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // flag.ToString() yields the member name, and Substring(3) strips the Fld
                    // prefix, so FldHangPrice is reported as HangPrice.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires after PropertyChanged for field flags and on its own for edit flags;
            // StockQZBList subscribes here to follow its items.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test also accepts subclasses of StockQZB, and a null argument is rejected
            // before any field is read.
            if (!(o is StockQZB))
                return false;
            StockQZB b = o as StockQZB;
            // Compares all 32 data fields with object.Equals, so strings compare by value, null
            // equals null and doubles follow Double.Equals. The snapshot, IsModified and
            // subscribers are not compared.
            return object.Equals(auxStoneCost, b.auxStoneCost)
                && object.Equals(brandName, b.brandName)
                && object.Equals(certificate1Fee, b.certificate1Fee)
                && object.Equals(certificate1No, b.certificate1No)
                && object.Equals(col, b.col)
                && object.Equals(costMoney, b.costMoney)
                && object.Equals(enRouteQty, b.enRouteQty)
                && object.Equals(finishedWeight, b.finishedWeight)
                && object.Equals(goldCost, b.goldCost)
                && object.Equals(goldFineness, b.goldFineness)
                && object.Equals(goldWastage, b.goldWastage)
                && object.Equals(goldWeight, b.goldWeight)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsName, b.goodsName)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(goodsTypeName, b.goodsTypeName)
                && object.Equals(hangPrice, b.hangPrice)
                && object.Equals(hangPriceAmount, b.hangPriceAmount)
                && object.Equals(jewelrySize, b.jewelrySize)
                && object.Equals(mainStoneCost, b.mainStoneCost)
                && object.Equals(outRouteQty, b.outRouteQty)
                && object.Equals(price, b.price)
                && object.Equals(purity, b.purity)
                && object.Equals(qty, b.qty)
                && object.Equals(series, b.series)
                && object.Equals(spec, b.spec)
                && object.Equals(supplyQty, b.supplyQty)
                && object.Equals(totalPrice, b.totalPrice)
                && object.Equals(warehouseName, b.warehouseName)
                && object.Equals(warehouseNo, b.warehouseNo)
                && object.Equals(workFeeTotal, b.workFeeTotal)
                && object.Equals(years, b.years)
                ;
        }
        /// <summary>
        /// Only goodsId feeds the hash, which keeps equal records on equal hashes because Equals
        /// also requires equal goodsId. Every record with a null goodsId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
