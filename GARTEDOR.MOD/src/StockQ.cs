/*
 * Holds one stock query row of 27 values: text for goods, warehouse, size and descriptive fields,
 * and doubles for quantities and prices. Each property setter trims strings, compares the result
 * with the stored value and, only when it differs, stores it and calls OnChange with the matching
 * Fld flag. OnChange marks the row modified, raises PropertyChanged with the property name and
 * then Changed. IEditableObject support keeps a field-for-field snapshot in bak so CancelEdit can
 * restore all values at once. Equals compares every field, while GetHashCode uses only goodsId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockQ")]
    public class StockQ : IEditableObject, INotifyPropertyChanged
    {
        private string barcode;
        private string brandName;
        private string color;
        private double enRouteQty;
        private string goodsId;
        private string goodsName;
        private string goodsNo;
        private string goodsTypeName;
        private double hangPrice;
        /// <summary>
        /// Set on its own like every other field. Nothing in this class recomputes it when
        /// HangPrice or Qty change, so callers keep it consistent.
        /// </summary>
        private double hangPriceAmount;
        private string icon;
        private double outRouteQty;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private string series;
        private string sizeValue;
        private string sizeValueGroupId;
        private string spec;
        private double supplyQty;
        private string unit;
        /// <summary>
        /// Unlike the other quantities this is a string, so it is trimmed and compared as text
        /// rather than numerically.
        /// </summary>
        private string vagueQty;
        private string warehouseId;
        private string warehouseName;
        private string warehouseNo;
        private string years;
        /// <summary>
        /// Snapshot held from BeginEdit until EndEdit or CancelEdit. [NonSerialized] keeps it, like
        /// isModified, out of formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private StockQ bak;
        /// <summary>
        /// Turns true on the first field change and stays true through CancelEdit; only the public
        /// setter clears it.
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
        public delegate void ChangedHandler(StockQ src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// BeginEdit, CancelEdit and EndEdit come first; every later name is "Fld" followed by
            /// the exact property name, which OnChange depends on. A new property needs a flag
            /// following that pattern.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBarcode,FldBrandName,FldColor,FldEnRouteQty,FldGoodsId,FldGoodsName,FldGoodsNo,FldGoodsTypeName,FldHangPrice,FldHangPriceAmount,FldIcon,FldOutRouteQty,FldProperty1,FldProperty2,FldProperty3,FldQty,FldSeries,FldSizeValue,FldSizeValueGroupId,FldSpec,FldSupplyQty,FldUnit,FldVagueQty,FldWarehouseId,FldWarehouseName,FldWarehouseNo,FldYears
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Barcode
        {
            get { return barcode; }
            set
            {
                // Trims before comparing, so " 123 " and "123" count as the same barcode and the
                // second assignment raises nothing. Empty strings are kept as empty, not turned
                // into null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcode, v))
                {
                    barcode = v;
                    OnChange(EventFlag.FldBarcode);
                }
            }
        }

        public string BrandName
        {
            get { return brandName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandName, v))
                {
                    brandName = v;
                    OnChange(EventFlag.FldBrandName);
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

        public double EnRouteQty
        {
            get { return enRouteQty; }
            set
            {
                double v = value;
                // Doubles are compared through boxed Equals: assigning NaN over NaN, or -0.0 over
                // 0.0, counts as no change.
                if (!object.Equals(enRouteQty, v))
                {
                    enRouteQty = v;
                    OnChange(EventFlag.FldEnRouteQty);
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
                double v = value;
                if (!object.Equals(hangPriceAmount, v))
                {
                    hangPriceAmount = v;
                    OnChange(EventFlag.FldHangPriceAmount);
                }
            }
        }

        public string Icon
        {
            get { return icon; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(icon, v))
                {
                    icon = v;
                    OnChange(EventFlag.FldIcon);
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
                // A change here raises only FldQty; dependent fields such as HangPriceAmount are
                // left as they are.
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

        public string SizeValueGroupId
        {
            get { return sizeValueGroupId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueGroupId, v))
                {
                    sizeValueGroupId = v;
                    OnChange(EventFlag.FldSizeValueGroupId);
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

        public string Unit
        {
            get { return unit; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(unit, v))
                {
                    unit = v;
                    OnChange(EventFlag.FldUnit);
                }
            }
        }

        public string VagueQty
        {
            get { return vagueQty; }
            set
            {
                // The trimmed text is stored as given; no numeric parsing or range check happens.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vagueQty, v))
                {
                    vagueQty = v;
                    OnChange(EventFlag.FldVagueQty);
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

        public string Years
        {
            get { return years; }
            set
            {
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

        public StockQ Copy()
        {
            // The copy starts with no event subscribers and isModified false, so it is a detached
            // value snapshot.
            StockQ v = new StockQ();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies backing fields directly, bypassing the setters: no trimming, no events and no
        /// change to isModified. All fields are strings or doubles, so the copy shares nothing
        /// mutable with src. A null src throws.
        /// </summary>
        public void Copy(StockQ src)
        {
            barcode = src.barcode;
            brandName = src.brandName;
            color = src.color;
            enRouteQty = src.enRouteQty;
            goodsId = src.goodsId;
            goodsName = src.goodsName;
            goodsNo = src.goodsNo;
            goodsTypeName = src.goodsTypeName;
            hangPrice = src.hangPrice;
            hangPriceAmount = src.hangPriceAmount;
            icon = src.icon;
            outRouteQty = src.outRouteQty;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            series = src.series;
            sizeValue = src.sizeValue;
            sizeValueGroupId = src.sizeValueGroupId;
            spec = src.spec;
            supplyQty = src.supplyQty;
            unit = src.unit;
            vagueQty = src.vagueQty;
            warehouseId = src.warehouseId;
            warehouseName = src.warehouseName;
            warehouseNo = src.warehouseNo;
            years = src.years;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot and raises the event; later ones while bak
            // is set are ignored, so the rollback point is the state before the outermost edit.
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
                // All 27 fields revert silently, so bound views see only the CancelEdit event
                // raised below, not individual PropertyChanged events. Without an open edit,
                // CancelEdit does nothing.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing keeps the current values and just drops the snapshot; without an open
                // edit nothing happens.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // Edit flags skip the modification flag and PropertyChanged, and only reach
                // Changed.
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Set before either event fires, so handlers already see IsModified true.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised last and for every flag. A containing list reacts to the edit flags and
            // treats the rest as field changes.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // Non-StockQ arguments are unequal; null was rejected just above.
            if (!(o is StockQ))
                return false;
            StockQ b = o as StockQ;
            // Value equality across all 27 fields, strings by content and doubles by boxed Equals,
            // so two NaN quantities match.
            return object.Equals(barcode, b.barcode)
                && object.Equals(brandName, b.brandName)
                && object.Equals(color, b.color)
                && object.Equals(enRouteQty, b.enRouteQty)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsName, b.goodsName)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(goodsTypeName, b.goodsTypeName)
                && object.Equals(hangPrice, b.hangPrice)
                && object.Equals(hangPriceAmount, b.hangPriceAmount)
                && object.Equals(icon, b.icon)
                && object.Equals(outRouteQty, b.outRouteQty)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(series, b.series)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(sizeValueGroupId, b.sizeValueGroupId)
                && object.Equals(spec, b.spec)
                && object.Equals(supplyQty, b.supplyQty)
                && object.Equals(unit, b.unit)
                && object.Equals(vagueQty, b.vagueQty)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseName, b.warehouseName)
                && object.Equals(warehouseNo, b.warehouseNo)
                && object.Equals(years, b.years)
                ;
        }
        public override int GetHashCode()
        {
            // Only goodsId is hashed, which stays consistent with Equals since equal rows share
            // goodsId. Rows for the same goods in different warehouses share a hash but are
            // unequal. Null gives 0, and goodsId must not change while the row is in a hash-based
            // collection.
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
