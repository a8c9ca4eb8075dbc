/*
 * Represents one stock record for a goods item in a warehouse, keyed by size, color and three
 * properties, with quantities, price and cost plus descriptive string fields. Each property setter
 * trims strings, ignores assignments of an equal value, and otherwise stores the value and calls
 * OnChange. OnChange marks the record modified and raises PropertyChanged and Changed. Verify
 * checks the key strings against GB18030 byte limits. BeginEdit, CancelEdit and EndEdit give
 * grid-style undo through a snapshot in bak, and Equals compares every field while GetHashCode
 * uses only stockId.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Stock")]
    public class Stock : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Verify limits it to 36 GB18030 bytes. It is also the only field GetHashCode uses, so
        /// changing StockId changes the hash of a record already stored in a hashed collection.
        /// </summary>
        private string stockId;
        private string warehouseId;
        private string goodsId;
        /// <summary>
        /// Quantities, price and money are doubles. Their setters compare with object.Equals, so
        /// assigning the same value raises nothing.
        /// </summary>
        private double qty;
        private double enRouteQty;
        private double outRouteQty;
        /// <summary>
        /// Compared by exact DateTime value in the setter and in Equals. Verify does not check it.
        /// </summary>
        private DateTime version;
        private double price;
        private string sizeValue;
        private string color;
        private string property1;
        private string property2;
        private string property3;
        private string companyId;
        private double costMoney;
        private string barcodeOfG;
        private string goodsNameOfG;
        private string goodsNo;
        private string goodsNoOfG;
        private string purchInReportZB;
        private string purchInReportZB2;
        private int saleTypeOfG;
        private double supplyQty;
        private string unitOfG;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// Snapshot held between BeginEdit and EndEdit or CancelEdit. Like isModified, it is
        /// excluded from serialization.
        /// </summary>
        [NonSerialized]
        private Stock bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set by any field change made through a setter and never cleared here, so resetting it is
        /// left to callers.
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
        /// Handler type for Changed. It receives the record and the field or edit step that fired.
        /// </summary>
        public delegate void ChangedHandler(Stock src, EventFlag flag);

        /// <summary>
        /// Each field flag is "Fld" plus the property name, because OnChange strips the first three
        /// characters to name the changed property. A new field needs a member that follows this
        /// pattern.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldStockId,FldWarehouseId,FldGoodsId,FldQty,FldEnRouteQty,FldOutRouteQty,FldVersion,FldPrice,FldSizeValue,FldColor,FldProperty1,FldProperty2,FldProperty3,FldCompanyId,FldCostMoney,FldBarcodeOfG,FldGoodsNameOfG,FldGoodsNo,FldGoodsNoOfG,FldPurchInReportZB,FldPurchInReportZB2,FldSaleTypeOfG,FldSupplyQty,FldUnitOfG,FldWarehouseNameOfW,FldWarehouseNoOfW
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string StockId
        {
            get { return stockId; }
            set
            {
                // Trimming happens before the comparison, so setting " A01 " when the field
                // already holds "A01" counts as no change. Null stays null and does not become
                // empty.
                string v = value == null ? null : value.Trim();
                // object.Equals handles null on either side, so assigning null to a field that is
                // already null raises no event.
                if (!object.Equals(stockId, v))
                {
                    stockId = v;
                    OnChange(EventFlag.FldStockId);
                }
            }
        }

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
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

        public double Qty
        {
            get { return qty; }
            set
            {
                // Unlike the string setters, the numeric setters do no normalisation, so any
                // double value is accepted, including negative ones.
                double v = value;
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public double EnRouteQty
        {
            get { return enRouteQty; }
            set
            {
                double v = value;
                if (!object.Equals(enRouteQty, v))
                {
                    enRouteQty = v;
                    OnChange(EventFlag.FldEnRouteQty);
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

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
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

        public string BarcodeOfG
        {
            get { return barcodeOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfG, v))
                {
                    barcodeOfG = v;
                    OnChange(EventFlag.FldBarcodeOfG);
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

        public string PurchInReportZB
        {
            get { return purchInReportZB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purchInReportZB, v))
                {
                    purchInReportZB = v;
                    OnChange(EventFlag.FldPurchInReportZB);
                }
            }
        }

        public string PurchInReportZB2
        {
            get { return purchInReportZB2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purchInReportZB2, v))
                {
                    purchInReportZB2 = v;
                    OnChange(EventFlag.FldPurchInReportZB2);
                }
            }
        }

        public int SaleTypeOfG
        {
            get { return saleTypeOfG; }
            set
            {
                // The int field follows the same compare-then-notify pattern as the doubles.
                int v = value;
                if (!object.Equals(saleTypeOfG, v))
                {
                    saleTypeOfG = v;
                    OnChange(EventFlag.FldSaleTypeOfG);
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

        public string WarehouseNoOfW
        {
            get { return warehouseNoOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfW, v))
                {
                    warehouseNoOfW = v;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Convenience overload that discards the name of the failing property.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Limits are counted in GB18030 bytes, not characters. ASCII text takes one byte per
            // character and common Chinese characters take two, so a 36-byte column holds 36
            // letters but only about 18 Chinese characters.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // Null fields are skipped. Checks run in this fixed order and stop at the first
            // overflow, so err and property describe only one field even when several are too
            // long.
            if (stockId != null)
                if (goggo.GetByteCount(stockId) > 36)
                {
                    err = "stock_id 长度溢出";
                    property = "StockId";
                    return false;
                }
            if (warehouseId != null)
                if (goggo.GetByteCount(warehouseId) > 36)
                {
                    err = "warehouse_id 长度溢出";
                    property = "WarehouseId";
                    return false;
                }
            if (goodsId != null)
                if (goggo.GetByteCount(goodsId) > 36)
                {
                    err = "goods_id 长度溢出";
                    property = "GoodsId";
                    return false;
                }
            // Size and color have the tighter 10-byte limit. For example, "XXL" is 3 bytes and
            // passes, while six Chinese characters take 12 bytes and fail.
            if (sizeValue != null)
                if (goggo.GetByteCount(sizeValue) > 10)
                {
                    err = "size_value 长度溢出";
                    property = "SizeValue";
                    return false;
                }
            if (color != null)
                if (goggo.GetByteCount(color) > 10)
                {
                    err = "color 长度溢出";
                    property = "Color";
                    return false;
                }
            if (property1 != null)
                if (goggo.GetByteCount(property1) > 36)
                {
                    err = "property1 长度溢出";
                    property = "Property1";
                    return false;
                }
            if (property2 != null)
                if (goggo.GetByteCount(property2) > 36)
                {
                    err = "property2 长度溢出";
                    property = "Property2";
                    return false;
                }
            if (property3 != null)
                if (goggo.GetByteCount(property3) > 36)
                {
                    err = "property3 长度溢出";
                    property = "Property3";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }

            // Both outputs are null on success. The numeric fields and the remaining string fields
            // are never length-checked.
            err = null;
            property = null;
            return true;
        }
        public Stock Copy()
        {
            Stock v = new Stock();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly, bypassing the setters, so the copy does no trimming, raises
        /// no events and leaves IsModified on the target unchanged.
        /// </summary>
        public void Copy(Stock src)
        {
            stockId = src.stockId;
            warehouseId = src.warehouseId;
            goodsId = src.goodsId;
            qty = src.qty;
            enRouteQty = src.enRouteQty;
            outRouteQty = src.outRouteQty;
            version = src.version;
            price = src.price;
            sizeValue = src.sizeValue;
            color = src.color;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            companyId = src.companyId;
            costMoney = src.costMoney;
            barcodeOfG = src.barcodeOfG;
            goodsNameOfG = src.goodsNameOfG;
            goodsNo = src.goodsNo;
            goodsNoOfG = src.goodsNoOfG;
            purchInReportZB = src.purchInReportZB;
            purchInReportZB2 = src.purchInReportZB2;
            saleTypeOfG = src.saleTypeOfG;
            supplyQty = src.supplyQty;
            unitOfG = src.unitOfG;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        /// <summary>
        /// Only the first BeginEdit takes a snapshot. Repeated calls while an edit is open keep the
        /// original values.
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
                // Restores all fields from the snapshot at once. Listeners get only the CancelEdit
                // flag, with no per-property notification for the fields that reverted.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Accepts the edit by dropping the snapshot. Field values and IsModified stay as
                // the setters left them.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // BeginEdit, CancelEdit and EndEdit skip the modified flag and PropertyChanged and
            // reach only Changed. For example, FldQty sets isModified, raises
            // PropertyChanged("Qty") and then raises Changed(this, FldQty).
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
            if (!(o is Stock))
                return false;
            Stock b = o as Stock;
            // Compares all 26 fields, including the descriptive fields and Version. Doubles are
            // compared through object.Equals on their boxed values.
            return object.Equals(stockId, b.stockId)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(qty, b.qty)
                && object.Equals(enRouteQty, b.enRouteQty)
                && object.Equals(outRouteQty, b.outRouteQty)
                && object.Equals(version, b.version)
                && object.Equals(price, b.price)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(color, b.color)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(companyId, b.companyId)
                && object.Equals(costMoney, b.costMoney)
                && object.Equals(barcodeOfG, b.barcodeOfG)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(purchInReportZB, b.purchInReportZB)
                && object.Equals(purchInReportZB2, b.purchInReportZB2)
                && object.Equals(saleTypeOfG, b.saleTypeOfG)
                && object.Equals(supplyQty, b.supplyQty)
                && object.Equals(unitOfG, b.unitOfG)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        /// <summary>
        /// Uses only stockId. This is consistent with Equals because equal records always have
        /// equal stockId, and all records with a null stockId hash to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (stockId == null)
                return 0;
            return stockId.GetHashCode();
        }
        #endregion object override

    }
}
