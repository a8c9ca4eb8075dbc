/*
 * Holds one stock import record of eleven values and reports each change to listeners. Property
 * setters trim strings, compare with the stored value and, only when it differs, store it and call
 * OnChange with the matching Fld flag. OnChange sets isModified, raises PropertyChanged with the
 * property name, then raises Changed for owners such as StockImportList. IEditableObject keeps a
 * field-for-field snapshot in bak so CancelEdit can restore every value at once. Equals compares
 * all eleven fields, while GetHashCode uses stockImportId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StockImport")]
    public class StockImport : IEditableObject, INotifyPropertyChanged
    {
        private string color;
        private string createBy;
        private DateTime createTime;
        private string goodsNameOfGoods;
        private double price;
        private double qty;
        private string saleTypeName;
        private string sizeValue;
        private string stockImportId;
        private DateTime version;
        private string warehouseNameOfWarehouse;
        /// <summary>
        /// Snapshot taken by BeginEdit. It is null whenever no edit is open, and [NonSerialized]
        /// keeps it out of formatter-based serialization.
        /// </summary>
        [NonSerialized]
        private StockImport bak;
        /// <summary>
        /// Set by any field change and never cleared by this class, not even by CancelEdit. Only
        /// the IsModified setter resets it.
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
        public delegate void ChangedHandler(StockImport src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The names after the three edit flags are "Fld" plus the property name, which
            /// OnChange relies on to build PropertyChanged names.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldColor,FldCreateBy,FldCreateTime,FldGoodsNameOfGoods,FldPrice,FldQty,FldSaleTypeName,FldSizeValue,FldStockImportId,FldVersion,FldWarehouseNameOfWarehouse
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Color
        {
            get { return color; }
            set
            {
                // Trimming happens before the comparison, so setting " red " when color is "red"
                // stores nothing and raises nothing. Null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        public string CreateBy
        {
            get { return createBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createBy, v))
                {
                    createBy = v;
                    OnChange(EventFlag.FldCreateBy);
                }
            }
        }

        public DateTime CreateTime
        {
            get { return createTime; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value differing just in DateTimeKind
                // counts as unchanged and is not stored.
                if (!object.Equals(createTime, v))
                {
                    createTime = v;
                    OnChange(EventFlag.FldCreateTime);
                }
            }
        }

        public string GoodsNameOfGoods
        {
            get { return goodsNameOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNameOfGoods, v))
                {
                    goodsNameOfGoods = v;
                    OnChange(EventFlag.FldGoodsNameOfGoods);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                // Boxed double equality treats NaN as equal to NaN and 0.0 as equal to -0.0, so
                // re-setting either raises no event.
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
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

        public string SaleTypeName
        {
            get { return saleTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(saleTypeName, v))
                {
                    saleTypeName = v;
                    OnChange(EventFlag.FldSaleTypeName);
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

        public string StockImportId
        {
            get { return stockImportId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stockImportId, v))
                {
                    stockImportId = v;
                    OnChange(EventFlag.FldStockImportId);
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

        public string WarehouseNameOfWarehouse
        {
            get { return warehouseNameOfWarehouse; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfWarehouse, v))
                {
                    warehouseNameOfWarehouse = v;
                    OnChange(EventFlag.FldWarehouseNameOfWarehouse);
                }
            }
        }

        #endregion Properties

        #region Methods

        public StockImport Copy()
        {
            // The clone gets no Changed or PropertyChanged subscribers and starts with isModified
            // false.
            StockImport v = new StockImport();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly, bypassing the setters, so no events fire and
        /// isModified is not changed. A null src throws.
        /// </summary>
        public void Copy(StockImport src)
        {
            color = src.color;
            createBy = src.createBy;
            createTime = src.createTime;
            goodsNameOfGoods = src.goodsNameOfGoods;
            price = src.price;
            qty = src.qty;
            saleTypeName = src.saleTypeName;
            sizeValue = src.sizeValue;
            stockImportId = src.stockImportId;
            version = src.version;
            warehouseNameOfWarehouse = src.warehouseNameOfWarehouse;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot, so CancelEdit rolls back to the
            // state before the outermost edit began.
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
                // Restores all eleven fields silently; listeners learn of the rollback only from
                // the single CancelEdit event below, and isModified stays true if fields changed
                // during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing just discards the snapshot; the field values were already live.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // The three edit flags only pass through to Changed, without touching isModified or
            // PropertyChanged.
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
            // Raised after PropertyChanged, so by the time the owning list handles it, the value
            // and IsModified are already updated.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // Any other type, including a subclass check failing, returns false; null was handled
            // above.
            if (!(o is StockImport))
                return false;
            StockImport b = o as StockImport;
            // Value equality over every field, with the doubles and dates compared by their Equals
            // as in the setters.
            return object.Equals(color, b.color)
                && object.Equals(createBy, b.createBy)
                && object.Equals(createTime, b.createTime)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(price, b.price)
                && object.Equals(qty, b.qty)
                && object.Equals(saleTypeName, b.saleTypeName)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(stockImportId, b.stockImportId)
                && object.Equals(version, b.version)
                && object.Equals(warehouseNameOfWarehouse, b.warehouseNameOfWarehouse)
                ;
        }
        /// <summary>
        /// Only stockImportId feeds the hash, which stays consistent with Equals because equal
        /// records share the same id. Null gives 0. The id is settable, so it must not change while
        /// the record is stored in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (stockImportId == null)
                return 0;
            return stockImportId.GetHashCode();
        }
        #endregion object override

    }
}
