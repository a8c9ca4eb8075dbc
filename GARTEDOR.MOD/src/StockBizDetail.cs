/*
 * Holds one stock movement detail row as an editable record that reports its changes for data
 * binding. Every setter stores a value only when it differs from the current one, then calls
 * OnChange with the matching EventFlag, which raises Changed first and then PropertyChanged. The
 * IEditableObject methods keep a field-level snapshot in bak: BeginEdit takes it, CancelEdit
 * restores it and EndEdit drops it. Copy moves the data fields without the setters, so it raises
 * no events; Equals compares the same fields, while GetHashCode uses only billNo.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace GARTEDOR.MOD
{
    [JavaClassAttribute("GARTEDOR.MOD.StockBizDetail")]
    public class StockBizDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Snapshot taken by BeginEdit and non-null only while an edit is open; BeginEdit,
        /// CancelEdit and EndEdit each test it for null, so it also serves as the "edit in
        /// progress" flag. The NonSerialized mark keeps it out of serialized data.
        /// </summary>
        [NonSerialized]
        private StockBizDetail bak;
        /// <summary>
        /// Signature of Changed: the sender plus the EventFlag naming the field that changed or the
        /// edit step that ran, so a listener such as StockBizDetailList can react without parsing
        /// property names.
        /// </summary>
        public delegate void ChangedHandler(StockBizDetail src, EventFlag flag);

        /// <summary>
        /// Raised by OnChange for every field change and for each edit step, always before
        /// PropertyChanged for the same change. Copy does not carry subscribers over to the new
        /// instance.
        /// </summary>
        public event ChangedHandler Changed;

        /// <summary>
        /// Raised only for field flags, never for the three edit flags, so a rollback by CancelEdit
        /// produces no PropertyChanged at all.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Backing fields are written only by the setters below and by Copy(src); only the setters
        /// notify listeners.
        /// </summary>
        private DateTime billDate;

        private string billNo;

        private string warehouseName;

        private string supplierNo;

        private string supplierName;

        private string ioTypeName;

        private string customerName;

        private string customerNo;

        private string goodsTypeName;

        private string goodsNo;

        private string goodsName;

        private string series;

        private string years;

        private string brandName;

        private double tagPrice;

        private string color;

        private string sizeValue;

        private string property1;

        private string property2;

        private string property3;

        private string empName;

        private double inQty;

        private double outQty;

        private double inTagAmount;

        private double outTagAmount;

        private double inCost;

        private double outCost;

        private double price;

        private double salePrice;

        private double stockNewPrice;

        private double stockNewMoney;

        private double stockNewQty;

        private double stockOldPrice;

        private double stockOldMoney;

        private double stockOldQty;

        private DateTime stockAuditTime;

        private string createdBy;

        private string remark;

        public DateTime BillDate
        {
            get
            {
                return this.billDate;
            }
            set
            {
                // object.Equals boxes both values and compares them by value, so assigning the
                // value already held returns without raising any event.
                if (!object.Equals(this.billDate, value))
                {
                    this.billDate = value;
                    // The field is assigned before notifying, so a handler reading BillDate inside
                    // Changed or PropertyChanged already sees the new value.
                    this.OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillNo
        {
            get
            {
                return this.billNo;
            }
            set
            {
                // Strings compare by content and null equals only null: an equal string from
                // another instance raises nothing, while a change between null and a non-null
                // string does.
                if (!object.Equals(this.billNo, value))
                {
                    this.billNo = value;
                    this.OnChange(EventFlag.FldBillNo);
                }
            }
        }

        public string WarehouseName
        {
            get
            {
                return this.warehouseName;
            }
            set
            {
                if (!object.Equals(this.warehouseName, value))
                {
                    this.warehouseName = value;
                    this.OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        public string SupplierNo
        {
            get
            {
                return this.supplierNo;
            }
            set
            {
                if (!object.Equals(this.supplierNo, value))
                {
                    this.supplierNo = value;
                    this.OnChange(EventFlag.FldSupplierNo);
                }
            }
        }

        public string SupplierName
        {
            get
            {
                return this.supplierName;
            }
            set
            {
                if (!object.Equals(this.supplierName, value))
                {
                    this.supplierName = value;
                    this.OnChange(EventFlag.FldSupplierName);
                }
            }
        }

        public string IoTypeName
        {
            get
            {
                return this.ioTypeName;
            }
            set
            {
                if (!object.Equals(this.ioTypeName, value))
                {
                    this.ioTypeName = value;
                    this.OnChange(EventFlag.FldIoTypeName);
                }
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            set
            {
                if (!object.Equals(this.customerName, value))
                {
                    this.customerName = value;
                    this.OnChange(EventFlag.FldCustomerName);
                }
            }
        }

        public string CustomerNo
        {
            get
            {
                return this.customerNo;
            }
            set
            {
                if (!object.Equals(this.customerNo, value))
                {
                    this.customerNo = value;
                    this.OnChange(EventFlag.FldCustomerNo);
                }
            }
        }

        public string GoodsTypeName
        {
            get
            {
                return this.goodsTypeName;
            }
            set
            {
                if (!object.Equals(this.goodsTypeName, value))
                {
                    this.goodsTypeName = value;
                    this.OnChange(EventFlag.FldGoodsTypeName);
                }
            }
        }

        public string GoodsNo
        {
            get
            {
                return this.goodsNo;
            }
            set
            {
                if (!object.Equals(this.goodsNo, value))
                {
                    this.goodsNo = value;
                    this.OnChange(EventFlag.FldGoodsNo);
                }
            }
        }

        public string GoodsName
        {
            get
            {
                return this.goodsName;
            }
            set
            {
                if (!object.Equals(this.goodsName, value))
                {
                    this.goodsName = value;
                    this.OnChange(EventFlag.FldGoodsName);
                }
            }
        }

        public string Series
        {
            get
            {
                return this.series;
            }
            set
            {
                if (!object.Equals(this.series, value))
                {
                    this.series = value;
                    this.OnChange(EventFlag.FldSeries);
                }
            }
        }

        public string Years
        {
            get
            {
                return this.years;
            }
            set
            {
                if (!object.Equals(this.years, value))
                {
                    this.years = value;
                    this.OnChange(EventFlag.FldYears);
                }
            }
        }

        public string BrandName
        {
            get
            {
                return this.brandName;
            }
            set
            {
                if (!object.Equals(this.brandName, value))
                {
                    this.brandName = value;
                    this.OnChange(EventFlag.FldBrandName);
                }
            }
        }

        public double TagPrice
        {
            get
            {
                return this.tagPrice;
            }
            set
            {
                // Boxed doubles compare with Double.Equals, which treats NaN as equal to NaN and
                // 0.0 as equal to -0.0, so those writes raise nothing; 0.1 + 0.2 written over 0.3
                // does raise FldTagPrice, because the two doubles differ in the last bit.
                if (!object.Equals(this.tagPrice, value))
                {
                    this.tagPrice = value;
                    this.OnChange(EventFlag.FldTagPrice);
                }
            }
        }

        public string Color
        {
            get
            {
                return this.color;
            }
            set
            {
                if (!object.Equals(this.color, value))
                {
                    this.color = value;
                    this.OnChange(EventFlag.FldColor);
                }
            }
        }

        public string SizeValue
        {
            get
            {
                return this.sizeValue;
            }
            set
            {
                if (!object.Equals(this.sizeValue, value))
                {
                    this.sizeValue = value;
                    this.OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        public string Property1
        {
            get
            {
                return this.property1;
            }
            set
            {
                if (!object.Equals(this.property1, value))
                {
                    this.property1 = value;
                    this.OnChange(EventFlag.FldProperty1);
                }
            }
        }

        public string Property2
        {
            get
            {
                return this.property2;
            }
            set
            {
                if (!object.Equals(this.property2, value))
                {
                    this.property2 = value;
                    this.OnChange(EventFlag.FldProperty2);
                }
            }
        }

        public string Property3
        {
            get
            {
                return this.property3;
            }
            set
            {
                if (!object.Equals(this.property3, value))
                {
                    this.property3 = value;
                    this.OnChange(EventFlag.FldProperty3);
                }
            }
        }

        public string EmpName
        {
            get
            {
                return this.empName;
            }
            set
            {
                if (!object.Equals(this.empName, value))
                {
                    this.empName = value;
                    this.OnChange(EventFlag.FldEmpName);
                }
            }
        }

        public double InQty
        {
            get
            {
                return this.inQty;
            }
            set
            {
                if (!object.Equals(this.inQty, value))
                {
                    this.inQty = value;
                    this.OnChange(EventFlag.FldInQty);
                }
            }
        }

        public double OutQty
        {
            get
            {
                return this.outQty;
            }
            set
            {
                if (!object.Equals(this.outQty, value))
                {
                    this.outQty = value;
                    this.OnChange(EventFlag.FldOutQty);
                }
            }
        }

        public double InTagAmount
        {
            get
            {
                return this.inTagAmount;
            }
            set
            {
                if (!object.Equals(this.inTagAmount, value))
                {
                    this.inTagAmount = value;
                    this.OnChange(EventFlag.FldInTagAmount);
                }
            }
        }

        public double OutTagAmount
        {
            get
            {
                return this.outTagAmount;
            }
            set
            {
                if (!object.Equals(this.outTagAmount, value))
                {
                    this.outTagAmount = value;
                    this.OnChange(EventFlag.FldOutTagAmount);
                }
            }
        }

        public double InCost
        {
            get
            {
                return this.inCost;
            }
            set
            {
                if (!object.Equals(this.inCost, value))
                {
                    this.inCost = value;
                    this.OnChange(EventFlag.FldInCost);
                }
            }
        }

        public double OutCost
        {
            get
            {
                return this.outCost;
            }
            set
            {
                if (!object.Equals(this.outCost, value))
                {
                    this.outCost = value;
                    this.OnChange(EventFlag.FldOutCost);
                }
            }
        }

        public double Price
        {
            get
            {
                return this.price;
            }
            set
            {
                if (!object.Equals(this.price, value))
                {
                    this.price = value;
                    this.OnChange(EventFlag.FldPrice);
                }
            }
        }

        public double SalePrice
        {
            get
            {
                return this.salePrice;
            }
            set
            {
                if (!object.Equals(this.salePrice, value))
                {
                    this.salePrice = value;
                    this.OnChange(EventFlag.FldSalePrice);
                }
            }
        }

        public double StockNewPrice
        {
            get
            {
                return this.stockNewPrice;
            }
            set
            {
                if (!object.Equals(this.stockNewPrice, value))
                {
                    this.stockNewPrice = value;
                    this.OnChange(EventFlag.FldStockNewPrice);
                }
            }
        }

        public double StockNewMoney
        {
            get
            {
                return this.stockNewMoney;
            }
            set
            {
                if (!object.Equals(this.stockNewMoney, value))
                {
                    this.stockNewMoney = value;
                    this.OnChange(EventFlag.FldStockNewMoney);
                }
            }
        }

        public double StockNewQty
        {
            get
            {
                return this.stockNewQty;
            }
            set
            {
                if (!object.Equals(this.stockNewQty, value))
                {
                    this.stockNewQty = value;
                    this.OnChange(EventFlag.FldStockNewQty);
                }
            }
        }

        public double StockOldPrice
        {
            get
            {
                return this.stockOldPrice;
            }
            set
            {
                if (!object.Equals(this.stockOldPrice, value))
                {
                    this.stockOldPrice = value;
                    this.OnChange(EventFlag.FldStockOldPrice);
                }
            }
        }

        public double StockOldMoney
        {
            get
            {
                return this.stockOldMoney;
            }
            set
            {
                if (!object.Equals(this.stockOldMoney, value))
                {
                    this.stockOldMoney = value;
                    this.OnChange(EventFlag.FldStockOldMoney);
                }
            }
        }

        public double StockOldQty
        {
            get
            {
                return this.stockOldQty;
            }
            set
            {
                if (!object.Equals(this.stockOldQty, value))
                {
                    this.stockOldQty = value;
                    this.OnChange(EventFlag.FldStockOldQty);
                }
            }
        }

        public DateTime StockAuditTime
        {
            get
            {
                return this.stockAuditTime;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not stored.
                if (!object.Equals(this.stockAuditTime, value))
                {
                    this.stockAuditTime = value;
                    this.OnChange(EventFlag.FldStockAuditTime);
                }
            }
        }

        public string CreatedBy
        {
            get
            {
                return this.createdBy;
            }
            set
            {
                if (!object.Equals(this.createdBy, value))
                {
                    this.createdBy = value;
                    this.OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public string Remark
        {
            get
            {
                return this.remark;
            }
            set
            {
                if (!object.Equals(this.remark, value))
                {
                    this.remark = value;
                    this.OnChange(EventFlag.FldRemark);
                }
            }
        }
        /// <summary>
        /// Day of month of billDate, 1 to 31, computed on every read; an unset date gives 1. It
        /// gets no PropertyChanged of its own when BillDate changes, so bindings must refresh it
        /// from the BillDate notification.
        /// </summary>
        public int Day
        {
            get
            {
                return this.billDate.Day;
            }
        }

        /// <summary>
        /// Year and month of billDate in the custom "yyyy-MM" form, a four-digit year and a
        /// two-digit month, formatted with the current culture. Like Day, it is derived on read and
        /// has no notification of its own.
        /// </summary>
        public string Month
        {
            get
            {
                return this.billDate.ToString("yyyy-MM");
            }
        }

        /// <summary>
        /// Builds a detached duplicate: the data fields come from Copy(src), while Changed,
        /// PropertyChanged and bak start empty. Strings are shared, which is harmless since they
        /// are immutable.
        /// </summary>
        public StockBizDetail Copy()
        {
            StockBizDetail stockBizDetail = new StockBizDetail();
            stockBizDetail.Copy(this);
            return stockBizDetail;
        }

        /// <summary>
        /// Overwrites all 38 data fields from src by direct assignment, bypassing the setters, so
        /// no event fires and bak is left as it is; a null src throws NullReferenceException on the
        /// first read. A new field must be added here, in Equals and in EventFlag, or copies,
        /// CancelEdit and comparisons will miss it.
        /// </summary>
        public void Copy(StockBizDetail src)
        {
            this.billDate = src.billDate;
            this.billNo = src.billNo;
            this.warehouseName = src.warehouseName;
            this.supplierNo = src.supplierNo;
            this.supplierName = src.supplierName;
            this.ioTypeName = src.ioTypeName;
            this.customerName = src.customerName;
            this.customerNo = src.customerNo;
            this.goodsTypeName = src.goodsTypeName;
            this.goodsNo = src.goodsNo;
            this.goodsName = src.goodsName;
            this.series = src.series;
            this.years = src.years;
            this.brandName = src.brandName;
            this.tagPrice = src.tagPrice;
            this.color = src.color;
            this.sizeValue = src.sizeValue;
            this.property1 = src.property1;
            this.property2 = src.property2;
            this.property3 = src.property3;
            this.empName = src.empName;
            this.inQty = src.inQty;
            this.outQty = src.outQty;
            this.inTagAmount = src.inTagAmount;
            this.outTagAmount = src.outTagAmount;
            this.inCost = src.inCost;
            this.outCost = src.outCost;
            this.price = src.price;
            this.salePrice = src.salePrice;
            this.stockNewPrice = src.stockNewPrice;
            this.stockNewMoney = src.stockNewMoney;
            this.stockNewQty = src.stockNewQty;
            this.stockOldPrice = src.stockOldPrice;
            this.stockOldMoney = src.stockOldMoney;
            this.stockOldQty = src.stockOldQty;
            this.stockAuditTime = src.stockAuditTime;
            this.createdBy = src.createdBy;
            this.remark = src.remark;
        }
        #region IEditableObject
        /// <summary>
        /// Only the first call of an edit takes the snapshot and reports BeginEdit; later calls
        /// before EndEdit or CancelEdit do nothing, so bak keeps the state from when the edit
        /// began.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (this.bak == null)
            {
                // The snapshot is taken before notifying, so a Changed handler already finds the
                // edit open.
                this.bak = this.Copy();
                this.OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Rolls back only when an edit is open. Because Copy bypasses the setters, an InQty set
        /// from 3 to 5 during the edit returns to 3 with no FldInQty flag; listeners learn of the
        /// rollback only from the CancelEdit flag.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (this.bak != null)
            {
                this.Copy(this.bak);
                // Cleared after restoring and before notifying, so handlers run with the edit
                // closed and a BeginEdit from a handler takes a fresh snapshot.
                this.bak = null;
                this.OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Commits by dropping the snapshot: the current values stay, and EndEdit is reported only
        /// if an edit was actually open.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (this.bak != null)
            {
                this.bak = null;
                this.OnChange(EventFlag.EndEdit);
            }
        }
        #endregion

        /// <summary>
        /// Central notifier for the setters and the edit methods: Changed receives every flag,
        /// PropertyChanged only field flags.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            if (this.Changed != null)
            {
                this.Changed(this, flag);
            }
            if (this.PropertyChanged != null)
            {
                switch (flag)
                {
                    case EventFlag.BeginEdit:
                    case EventFlag.CancelEdit:
                    case EventFlag.EndEdit:
                        break;
                    default:
                        // The property name is the enum member name minus its first three
                        // characters, e.g. FldStockNewQty becomes "StockNewQty"; this works only
                        // while each field flag is spelled "Fld" plus the exact property name.
                        this.PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                        break;
                }
            }
        }

        /// <summary>
        /// Value equality over all 38 data fields, each compared with object.Equals, so the null,
        /// double and DateTime rules of the setters apply here too; bak and subscribers are
        /// ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
            {
                return false;
            }
            // The test uses "is", so an instance of a derived type can compare equal to a base
            // instance.
            if (!(o is StockBizDetail))
            {
                return false;
            }
            StockBizDetail stockBizDetail = o as StockBizDetail;
            // Evaluation stops at the first field that differs; the order of the terms does not
            // change the result.
            return object.Equals(this.billDate, stockBizDetail.billDate) && object.Equals(this.billNo, stockBizDetail.billNo) && object.Equals(this.warehouseName, stockBizDetail.warehouseName) && object.Equals(this.supplierNo, stockBizDetail.supplierNo) && object.Equals(this.supplierName, stockBizDetail.supplierName) && object.Equals(this.ioTypeName, stockBizDetail.ioTypeName) && object.Equals(this.customerName, stockBizDetail.customerName) && object.Equals(this.customerNo, stockBizDetail.customerNo) && object.Equals(this.goodsTypeName, stockBizDetail.goodsTypeName) && object.Equals(this.goodsNo, stockBizDetail.goodsNo) && object.Equals(this.goodsName, stockBizDetail.goodsName) && object.Equals(this.series, stockBizDetail.series) && object.Equals(this.years, stockBizDetail.years) && object.Equals(this.brandName, stockBizDetail.brandName) && object.Equals(this.tagPrice, stockBizDetail.tagPrice) && object.Equals(this.color, stockBizDetail.color) && object.Equals(this.sizeValue, stockBizDetail.sizeValue) && object.Equals(this.property1, stockBizDetail.property1) && object.Equals(this.property2, stockBizDetail.property2) && object.Equals(this.property3, stockBizDetail.property3) && object.Equals(this.empName, stockBizDetail.empName) && object.Equals(this.inQty, stockBizDetail.inQty) && object.Equals(this.outQty, stockBizDetail.outQty) && object.Equals(this.inTagAmount, stockBizDetail.inTagAmount) && object.Equals(this.outTagAmount, stockBizDetail.outTagAmount) && object.Equals(this.inCost, stockBizDetail.inCost) && object.Equals(this.outCost, stockBizDetail.outCost) && object.Equals(this.price, stockBizDetail.price) && object.Equals(this.salePrice, stockBizDetail.salePrice) && object.Equals(this.stockNewPrice, stockBizDetail.stockNewPrice) && object.Equals(this.stockNewMoney, stockBizDetail.stockNewMoney) && object.Equals(this.stockNewQty, stockBizDetail.stockNewQty) && object.Equals(this.stockOldPrice, stockBizDetail.stockOldPrice) && object.Equals(this.stockOldMoney, stockBizDetail.stockOldMoney) && object.Equals(this.stockOldQty, stockBizDetail.stockOldQty) && object.Equals(this.stockAuditTime, stockBizDetail.stockAuditTime) && object.Equals(this.createdBy, stockBizDetail.createdBy) && object.Equals(this.remark, stockBizDetail.remark);
        }

        /// <summary>
        /// Hashes only billNo, which keeps equal objects on equal hashes because Equals requires
        /// billNo to match; a null billNo hashes to 0. Setting BillNo changes the hash, so an
        /// instance held in a hash-based collection is no longer found under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            return billNo == null ? 0 : billNo.GetHashCode();
        }

        #region Event Object
        /// <summary>
        /// Flags passed with Changed. The first three mark edit steps and are filtered out of
        /// PropertyChanged; every other member is "Fld" followed by a property name, which OnChange
        /// relies on to build the name.
        /// </summary>
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            FldBillDate,
            FldBillNo,
            FldWarehouseName,
            FldSupplierNo,
            FldSupplierName,
            FldIoTypeName,
            FldCustomerName,
            FldCustomerNo,
            FldGoodsTypeName,
            FldGoodsNo,
            FldGoodsName,
            FldSeries,
            FldYears,
            FldBrandName,
            FldTagPrice,
            FldColor,
            FldSizeValue,
            FldProperty1,
            FldProperty2,
            FldProperty3,
            FldEmpName,
            FldInQty,
            FldOutQty,
            FldInTagAmount,
            FldOutTagAmount,
            FldInCost,
            FldOutCost,
            FldPrice,
            FldSalePrice,
            FldStockNewPrice,
            FldStockNewMoney,
            FldStockNewQty,
            FldStockOldPrice,
            FldStockOldMoney,
            FldStockOldQty,
            FldStockAuditTime,
            FldCreatedBy,
            FldRemark
        }
        #endregion
    }
}
