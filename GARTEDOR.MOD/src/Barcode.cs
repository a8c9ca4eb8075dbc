/*
 * Holds one barcode row with its goods, color, size and price fields, tracks whether any field
 * changed, and supports IEditableObject so a binding can begin, cancel or commit an edit. Each
 * property setter trims strings, skips equal values and otherwise calls OnChange with the field's
 * Fld flag. OnChange sets the modified flag, raises PropertyChanged with the name after "Fld", and
 * raises Changed. BeginEdit snapshots all fields with Copy(), CancelEdit writes them back without
 * per-field events, and EndEdit drops the snapshot. Verify enforces byte limits on selected
 * strings, and Equals compares every data field.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Barcode")]
    public class Barcode : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The string fields from barcodeId to property3 are the ones Verify bounds. The fields
        /// after property3 are never length-checked.
        /// </summary>
        private string barcodeId;
        private string goodsId;
        private string barcodeNo;
        private string color;
        private string sizeValue;
        private string createdBy;
        /// <summary>
        /// Holds default(DateTime) until set. The setter compares by value, so assigning the same
        /// time again raises nothing.
        /// </summary>
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string property1;
        private string property2;
        private string property3;
        /// <summary>
        /// From here on, fields are not checked by Verify but are still copied by Copy and compared
        /// by Equals.
        /// </summary>
        private string barcodeOfColor;
        private string barcodeOfG;
        private string barcodeOfProperty1;
        private string barcodeOfSize;
        private string brandNameOfBr;
        private string colorGroupIdOfG;
        private string goodsNameOfG;
        private string goodsNo;
        private string goodsNoOfG;
        private string goodsTypeNameOfT;
        /// <summary>
        /// A double, so the setter's equality test is exact. For example, 1.1 and 1.1000001 count
        /// as different and raise an event.
        /// </summary>
        private double hangPriceOfG;
        private string propertyValue;
        private double retailPrice;
        private int saleTypeOfG;
        private int scanQty;
        private string seriesOfG;
        private string size;
        private string sizeValueGroupIdOfG;
        private string specOfG;
        private string unitOfG;
        /// <summary>
        /// Snapshot for the edit cycle, non-null exactly while an edit is open. Like isModified, it
        /// is marked NonSerialized, so the attribute excludes both from serialization.
        /// </summary>
        [NonSerialized]
        private Barcode bak;
        /// <summary>
        /// Set by any field change through OnChange and never cleared by this class. After
        /// CancelEdit restores the values it stays true, so callers reset it through IsModified.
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
        /// Listeners receive the instance and either an edit-step flag or a field flag, which
        /// OnChange may have renamed.
        /// </summary>
        public delegate void ChangedHandler(Barcode src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The setters never pass the unprefixed entries at the end (Color, GoodsId, Property1
            /// to Property3, SizeValue). OnChange substitutes them for their Fld counterparts. Each
            /// numeric value comes from its position in the list.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBarcodeId,FldGoodsId,FldBarcodeNo,FldColor,FldSizeValue,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldProperty1,FldProperty2,FldProperty3,FldBarcodeOfColor,FldBarcodeOfG,FldBarcodeOfProperty1,FldBarcodeOfSize,FldBrandNameOfBr,FldColorGroupIdOfG,FldGoodsNameOfG,FldGoodsNo,FldGoodsNoOfG,FldGoodsTypeNameOfT,FldHangPriceOfG,FldPropertyValue,FldRetailPrice,FldSaleTypeOfG,FldScanQty,FldSeriesOfG,FldSize,FldSizeValueGroupIdOfG,FldSpecOfG,FldUnitOfG,Color,GoodsId,Property1,Property2,Property3,SizeValue
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// BarcodeId is also the only input to GetHashCode.
        /// </summary>
        public string BarcodeId
        {
            get { return barcodeId; }
            set
            {
                // Null stays null and other strings lose leading and trailing whitespace. Setting
                // " A12 " over "A12" therefore compares equal and raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeId, v))
                {
                    barcodeId = v;
                    OnChange(EventFlag.FldBarcodeId);
                }
            }
        }

        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                string v = value == null ? null : value.Trim();
                // object.Equals accepts null on either side, so a switch between null and a value
                // counts as a change and raises FldGoodsId, which Changed receives as GoodsId.
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public string BarcodeNo
        {
            get { return barcodeNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeNo, v))
                {
                    barcodeNo = v;
                    OnChange(EventFlag.FldBarcodeNo);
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
                    // PropertyChanged receives "Color", and Changed receives the unprefixed Color
                    // flag instead of FldColor.
                    OnChange(EventFlag.FldColor);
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
                // DateTime values are boxed and compared with DateTime.Equals, which compares
                // ticks only. Two times with the same ticks but a different Kind are equal and
                // raise nothing.
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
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

        public DateTime UpdatedTime
        {
            get { return updatedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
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

        public string Property1
        {
            get { return property1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1, v))
                {
                    property1 = v;
                    // Like Color and GoodsId, this flag reaches Changed as Property1. FldProperty2
                    // and FldProperty3 are handled the same way.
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

        public string BarcodeOfColor
        {
            get { return barcodeOfColor; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfColor, v))
                {
                    barcodeOfColor = v;
                    OnChange(EventFlag.FldBarcodeOfColor);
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

        public string BarcodeOfProperty1
        {
            get { return barcodeOfProperty1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfProperty1, v))
                {
                    barcodeOfProperty1 = v;
                    OnChange(EventFlag.FldBarcodeOfProperty1);
                }
            }
        }

        public string BarcodeOfSize
        {
            get { return barcodeOfSize; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfSize, v))
                {
                    barcodeOfSize = v;
                    OnChange(EventFlag.FldBarcodeOfSize);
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

        public string ColorGroupIdOfG
        {
            get { return colorGroupIdOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorGroupIdOfG, v))
                {
                    colorGroupIdOfG = v;
                    OnChange(EventFlag.FldColorGroupIdOfG);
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

        public double HangPriceOfG
        {
            get { return hangPriceOfG; }
            set
            {
                double v = value;
                // Boxed doubles compare with Double.Equals, under which NaN equals NaN, so
                // assigning NaN twice raises only one event.
                if (!object.Equals(hangPriceOfG, v))
                {
                    hangPriceOfG = v;
                    OnChange(EventFlag.FldHangPriceOfG);
                }
            }
        }

        public string PropertyValue
        {
            get { return propertyValue; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(propertyValue, v))
                {
                    propertyValue = v;
                    OnChange(EventFlag.FldPropertyValue);
                }
            }
        }

        public double RetailPrice
        {
            get { return retailPrice; }
            set
            {
                double v = value;
                if (!object.Equals(retailPrice, v))
                {
                    retailPrice = v;
                    OnChange(EventFlag.FldRetailPrice);
                }
            }
        }

        public int SaleTypeOfG
        {
            get { return saleTypeOfG; }
            set
            {
                int v = value;
                // Plain integer equality, with no range enforced, so zero or negative values are
                // stored as given.
                if (!object.Equals(saleTypeOfG, v))
                {
                    saleTypeOfG = v;
                    OnChange(EventFlag.FldSaleTypeOfG);
                }
            }
        }

        public int ScanQty
        {
            get { return scanQty; }
            set
            {
                int v = value;
                if (!object.Equals(scanQty, v))
                {
                    scanQty = v;
                    // EventFlag has no unprefixed ScanQty entry, so Changed receives FldScanQty
                    // itself.
                    OnChange(EventFlag.FldScanQty);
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

        public string Size
        {
            get { return size; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(size, v))
                {
                    size = v;
                    OnChange(EventFlag.FldSize);
                }
            }
        }

        public string SizeValueGroupIdOfG
        {
            get { return sizeValueGroupIdOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueGroupIdOfG, v))
                {
                    sizeValueGroupIdOfG = v;
                    OnChange(EventFlag.FldSizeValueGroupIdOfG);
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Runs the same checks as the two-output overload and discards the name of the failing
        /// property.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks the bounded strings in a fixed order and stops at the first one over its limit.
        /// On failure, err gets a message naming the column and property gets the property name. On
        /// success both outputs are null and the result is true. Null fields are skipped, so an
        /// unset value always passes.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Limits are in GB18030 bytes, not characters. ASCII takes one byte and common Chinese
            // characters take two, so the 10-byte color limit allows ten letters but only five
            // such characters.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (barcodeId != null)
                if (goggo.GetByteCount(barcodeId) > 36)
                {
                    err = "barcode_id 长度溢出";
                    // property holds the property name, and err names the snake_case column.
                    property = "BarcodeId";
                    return false;
                }
            // With the 36-byte limit, a 36-character ASCII identifier fits exactly and one more
            // character fails.
            if (goodsId != null)
                if (goggo.GetByteCount(goodsId) > 36)
                {
                    err = "goods_id 长度溢出";
                    property = "GoodsId";
                    return false;
                }
            if (barcodeNo != null)
                if (goggo.GetByteCount(barcodeNo) > 50)
                {
                    err = "barcode_no 长度溢出";
                    property = "BarcodeNo";
                    return false;
                }
            if (color != null)
                if (goggo.GetByteCount(color) > 10)
                {
                    err = "color 长度溢出";
                    property = "Color";
                    return false;
                }
            if (sizeValue != null)
                if (goggo.GetByteCount(sizeValue) > 10)
                {
                    err = "size_value 长度溢出";
                    property = "SizeValue";
                    return false;
                }
            // If createdBy and updatedBy are both too long, only createdBy is reported, because
            // checking stops at the first failure.
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 20)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 20)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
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

            // Reached only when every checked field fits or is null.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Builds a detached copy through Copy(src). The copy has no snapshot, a false modified
        /// flag and no subscribers.
        /// </summary>
        public Barcode Copy()
        {
            Barcode v = new Barcode();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly and bypasses the setters, so there is no trimming,
        /// no event and no change to isModified. bak, isModified and event subscribers are not
        /// copied. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(Barcode src)
        {
            barcodeId = src.barcodeId;
            goodsId = src.goodsId;
            barcodeNo = src.barcodeNo;
            color = src.color;
            sizeValue = src.sizeValue;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            barcodeOfColor = src.barcodeOfColor;
            barcodeOfG = src.barcodeOfG;
            barcodeOfProperty1 = src.barcodeOfProperty1;
            barcodeOfSize = src.barcodeOfSize;
            brandNameOfBr = src.brandNameOfBr;
            colorGroupIdOfG = src.colorGroupIdOfG;
            goodsNameOfG = src.goodsNameOfG;
            goodsNo = src.goodsNo;
            goodsNoOfG = src.goodsNoOfG;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            hangPriceOfG = src.hangPriceOfG;
            propertyValue = src.propertyValue;
            retailPrice = src.retailPrice;
            saleTypeOfG = src.saleTypeOfG;
            scanQty = src.scanQty;
            seriesOfG = src.seriesOfG;
            size = src.size;
            sizeValueGroupIdOfG = src.sizeValueGroupIdOfG;
            specOfG = src.specOfG;
            unitOfG = src.unitOfG;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot. Repeated calls keep the original and
            // raise nothing.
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
                // The restore runs through Copy, so fields silently return to their snapshot
                // values. No per-field PropertyChanged is raised, only the single CancelEdit flag
                // to Changed.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing just discards the snapshot, because values set during the edit
                // already raised their own events.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Because this method is virtual, an override replaces this routing unless it calls the
        /// base method.
        /// </summary>
        protected virtual void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Any field flag marks the instance modified, including changes that
                    // CancelEdit later rolls back.
                    isModified = true;
                    // Substring(3) removes "Fld", so FldBarcodeId is reported as "BarcodeId", the
                    // property's own name.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // 窗体按字段名（不带 Fld）监听，有同名标志时以它通知
            EventFlag named;
            // FldColor becomes Color because "Color" parses as an EventFlag, while FldBarcodeNo
            // stays as it is because EventFlag has no BarcodeNo entry. Edit-step flags have no Fld
            // prefix and pass through unchanged.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all data fields by value, with null equal to null, and ignores the snapshot,
        /// the modified flag and subscribers. A snapshot therefore equals its source until a field
        /// changes. An instance of a subclass also passes the type test.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Barcode))
                return false;
            // The is test above guarantees that this cast yields a non-null reference.
            Barcode b = o as Barcode;
            return object.Equals(barcodeId, b.barcodeId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(barcodeNo, b.barcodeNo)
                && object.Equals(color, b.color)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(barcodeOfColor, b.barcodeOfColor)
                && object.Equals(barcodeOfG, b.barcodeOfG)
                && object.Equals(barcodeOfProperty1, b.barcodeOfProperty1)
                && object.Equals(barcodeOfSize, b.barcodeOfSize)
                && object.Equals(brandNameOfBr, b.brandNameOfBr)
                && object.Equals(colorGroupIdOfG, b.colorGroupIdOfG)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(propertyValue, b.propertyValue)
                && object.Equals(retailPrice, b.retailPrice)
                && object.Equals(saleTypeOfG, b.saleTypeOfG)
                && object.Equals(scanQty, b.scanQty)
                && object.Equals(seriesOfG, b.seriesOfG)
                && object.Equals(size, b.size)
                && object.Equals(sizeValueGroupIdOfG, b.sizeValueGroupIdOfG)
                && object.Equals(specOfG, b.specOfG)
                && object.Equals(unitOfG, b.unitOfG)
                ;
        }
        /// <summary>
        /// Hashes BarcodeId alone, and null gives 0. Objects equal under Equals share barcodeId and
        /// therefore the hash. Setting BarcodeId changes the hash, so it must stay fixed while the
        /// instance is a key in a hashed collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (barcodeId == null)
                return 0;
            return barcodeId.GetHashCode();
        }
        #endregion object override

    }
}
