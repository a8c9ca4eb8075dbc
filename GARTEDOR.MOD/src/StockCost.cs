/*
 * Holds one stock cost record: warehouse and goods IDs, quantity, price, cost, a version time, an
 * audit sequence and lookup names. Each real field change is reported through the typed Changed
 * event and through PropertyChanged. Setters trim strings and compare with the stored value, and
 * only a real change reaches OnChange, which also sets IsModified. BeginEdit, CancelEdit and
 * EndEdit share a snapshot in bak so that a cancelled edit restores every field. Verify requires
 * the IDs, non-zero numbers and ID byte lengths within 36, and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Threading;

namespace GARTEDOR.MOD {
    [JavaClass("GARTEDOR.MOD.StockCost")]
    public class StockCost : IEditableObject, INotifyPropertyChanged {

        /// <summary>
        /// After the three edit flags, each value is "Fld" plus the property name. OnChange strips
        /// the first three characters to build the PropertyChanged name, so a flag for a new field
        /// must keep that form.
        /// </summary>
        public enum EventFlag {
            BeginEdit, CancelEdit, EndEdit, FldStockId, FldWarehouseId, FldGoodsId, FldQty, FldPrice, FldCost, FldVersion, FldAuditSequence, FldGoodsNoOfG,
            FldGoodsNameOfG, FldBarcodeOfG, FldWarehouseNoOfW, FldWarehouseNameOfW, FldGoodsTypeNameOfT
        }

        public delegate void ChangedHandler(StockCost src, EventFlag flag);

        private string stockId;
        private string warehouseId;
        private string goodsId;
        private double qty;
        private double price;
        private double cost;
        private DateTime version;
        private int auditSequence;
        private string goodsNoOfG;
        private string goodsNameOfG;
        private string barcodeOfG;
        private string warehouseNoOfW;
        private string warehouseNameOfW;
        private string goodsTypeNameOfT;

        /// <summary>
        /// Snapshot taken by BeginEdit; while it is non-null an edit is open. It is NonSerialized,
        /// like isModified.
        /// </summary>
        [NonSerialized]
        private StockCost bak = null;

        /// <summary>
        /// OnChange sets this on any field change, and this class never clears it. Only a caller
        /// assigning IsModified = false resets it.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;


        public bool IsModified {
            get { return isModified; }
            set { isModified = value; }
        }

        /// <summary>
        /// Backing delegate for Changed, which OnChange invokes for every flag.
        /// </summary>
        private ChangedHandler changed = null;
        public event ChangedHandler Changed {
            // This is a compare-and-swap loop. It reads the field, builds the combined delegate,
            // and retries if another thread replaced the field meanwhile, so no concurrent
            // subscription is lost. The other accessors repeat this pattern.
            add {
                ChangedHandler oldValue = changed, newValue = null;
                do {
                    oldValue = changed;
                    newValue = (ChangedHandler)Delegate.Combine(oldValue, value);
                } while(Interlocked.CompareExchange(ref changed, newValue, oldValue) != oldValue);
            }
            remove {
                ChangedHandler oldValue = changed, newValue = null;
                do {
                    oldValue = changed;
                    newValue = (ChangedHandler)Delegate.Remove(oldValue, value);
                } while(Interlocked.CompareExchange(ref changed, newValue, oldValue) != oldValue);
            }
        }

        /// <summary>
        /// Backing delegate for PropertyChanged, raised only for field flags.
        /// </summary>
        private PropertyChangedEventHandler changedProperty = null;
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler oldValue = changedProperty, newValue = null;
                do {
                    oldValue = changedProperty;
                    newValue = (PropertyChangedEventHandler)Delegate.Combine(oldValue, value);
                } while(Interlocked.CompareExchange(ref changedProperty, newValue, oldValue) != oldValue);
            }
            remove {
                PropertyChangedEventHandler oldValue = changedProperty, newValue = null;
                do {
                    oldValue = changedProperty;
                    newValue = (PropertyChangedEventHandler)Delegate.Remove(oldValue, value);
                } while(Interlocked.CompareExchange(ref changedProperty, newValue, oldValue) != oldValue);
            }
        }


        public string StockId {
            get { return stockId; }
            set {
                // Trims before comparing, so " G01 " over "G01" raises nothing, and null stays
                // null. Every string setter in this class does the same.
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(stockId, newValue)) {
                    stockId = newValue;
                    OnChange(EventFlag.FldStockId);
                }
            }
        }

        public string WarehouseId {
            get { return warehouseId; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(warehouseId, newValue)) {
                    warehouseId = newValue;
                    OnChange(EventFlag.FldWarehouseId);
                }
            }
        }

        public string GoodsId {
            get { return goodsId; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(goodsId, newValue)) {
                    goodsId = newValue;
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        public double Qty {
            get { return qty; }
            set {
                // Compares boxed doubles with object.Equals. Under this comparison 0.0 equals -0.0
                // and NaN equals NaN, so assigning NaN twice raises one event. Price and Cost
                // behave the same way.
                if(!object.Equals(qty, value)) {
                    qty = value;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public double Price {
            get { return price; }
            set {
                if(!object.Equals(price, value)) {
                    price = value;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public double Cost {
            get { return cost; }
            set {
                if(!object.Equals(cost, value)) {
                    cost = value;
                    OnChange(EventFlag.FldCost);
                }
            }
        }

        public DateTime Version {
            get { return version; }
            set {
                if(!object.Equals(version, value)) {
                    version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public int AuditSequence {
            get { return auditSequence; }
            set {
                // Compares ints by value, so assigning the same number raises no event.
                if(!object.Equals(auditSequence, value)) {
                    auditSequence = value;
                    OnChange(EventFlag.FldAuditSequence);
                }
            }
        }

        public string GoodsNoOfG {
            get { return goodsNoOfG; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(goodsNoOfG, newValue)) {
                    goodsNoOfG = newValue;
                    OnChange(EventFlag.FldGoodsNoOfG);
                }
            }
        }

        public string GoodsNameOfG {
            get { return goodsNameOfG; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(goodsNameOfG, newValue)) {
                    goodsNameOfG = newValue;
                    OnChange(EventFlag.FldGoodsNameOfG);
                }
            }
        }

        public string BarcodeOfG {
            get { return barcodeOfG; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(barcodeOfG, newValue)) {
                    barcodeOfG = newValue;
                    OnChange(EventFlag.FldBarcodeOfG);
                }
            }
        }

        public string WarehouseNoOfW {
            get { return warehouseNoOfW; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(warehouseNoOfW, newValue)) {
                    warehouseNoOfW = newValue;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }

        public string WarehouseNameOfW {
            get { return warehouseNameOfW; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(warehouseNameOfW, newValue)) {
                    warehouseNameOfW = newValue;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        public string GoodsTypeNameOfT {
            get { return goodsTypeNameOfT; }
            set {
                string newValue = value == null ? null : value.Trim();
                if(!object.Equals(goodsTypeNameOfT, newValue)) {
                    goodsTypeNameOfT = newValue;
                    OnChange(EventFlag.FldGoodsTypeNameOfT);
                }
            }
        }

        /// <summary>
        /// Convenience overload that drops the property name.
        /// </summary>
        public bool Verify(out string err) {
            string property;
            return Verify(out property, out err);
        }

        /// <summary>
        /// Checks run in order and the first failure returns. The order is WarehouseId and GoodsId
        /// non-empty, then Qty, Price, Cost and AuditSequence non-zero, then byte limits on the two
        /// IDs. StockId and the lookup names are not checked. On success both out values are null.
        /// </summary>
        public bool Verify(out string property, out string err) {

            if(string.IsNullOrEmpty(warehouseId)) {
                property = "WarehouseId";
                err = "请输入 仓库ID";
                return false;
            }
            if(string.IsNullOrEmpty(goodsId)) {
                property = "GoodsId";
                err = "请输入 货品ID";
                return false;
            }
            // Only exactly zero fails. A negative quantity such as -5 passes this check, as do
            // negative values of the next three fields.
            if(qty == 0) {
                property = "Qty";
                err = "请输入 库存数量";
                return false;
            }
            if(price == 0) {
                property = "Price";
                err = "请输入 价格";
                return false;
            }
            if(cost == 0) {
                property = "Cost";
                err = "请输入 成本";
                return false;
            }
            if(auditSequence == 0) {
                property = "AuditSequence";
                err = "请输入 核算次序";
                return false;
            }
            // Byte length is counted in GB18030, so 36 ASCII characters pass and 37 fail. Common
            // Chinese characters take two bytes each, so 18 pass and 19 fail.
            Encoding encoding = Encoding.GetEncoding("GB18030");
            if(warehouseId != null && encoding.GetByteCount(warehouseId) > 36) {
                property = "WarehouseId";
                err = "仓库ID 长度溢出";
                return false;
            }
            if(goodsId != null && encoding.GetByteCount(goodsId) > 36) {
                property = "GoodsId";
                err = "货品ID 长度溢出";
                return false;
            }

            property = null;
            err = null;
            return true;
        }

        /// <summary>
        /// Returns a new instance holding the same data. It has no subscribers or open edit, and
        /// its IsModified is false.
        /// </summary>
        public StockCost Copy() {
            StockCost obj = new StockCost();
            obj.Copy(this);
            return obj;
        }

        /// <summary>
        /// Writes the backing fields directly and skips the setters, so no events fire and
        /// IsModified is unchanged. It does not copy bak, isModified or subscribers.
        /// </summary>
        public void Copy(StockCost src) {
            this.stockId = src.stockId;
            this.warehouseId = src.warehouseId;
            this.goodsId = src.goodsId;
            this.qty = src.qty;
            this.price = src.price;
            this.cost = src.cost;
            this.version = src.version;
            this.auditSequence = src.auditSequence;
            this.goodsNoOfG = src.goodsNoOfG;
            this.goodsNameOfG = src.goodsNameOfG;
            this.barcodeOfG = src.barcodeOfG;
            this.warehouseNoOfW = src.warehouseNoOfW;
            this.warehouseNameOfW = src.warehouseNameOfW;
            this.goodsTypeNameOfT = src.goodsTypeNameOfT;
        }

        /// <summary>
        /// Only the first call takes a snapshot. Nested BeginEdit calls keep it and raise nothing.
        /// </summary>
        void IEditableObject.BeginEdit() {
            if(bak == null) {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Restores through Copy, so restored fields raise no individual events and listeners see
        /// only CancelEdit. IsModified keeps any value the edit set.
        /// </summary>
        void IEditableObject.CancelEdit() {
            if(bak != null) {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Keeps the edited values and drops the snapshot. Without an open edit it does nothing.
        /// </summary>
        void IEditableObject.EndEdit() {
            if(bak != null) {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        /// <summary>
        /// Edit flags go only to Changed. Field flags first set isModified and raise
        /// PropertyChanged; for example, FldQty gives "Qty". Changed is raised last.
        /// </summary>
        protected void OnChange(EventFlag flag) {
            switch(flag) {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if(changedProperty != null)
                        changedProperty(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if(changed != null)
                changed(this, flag);
        }

        /// <summary>
        /// Equal when all data fields match, with doubles compared as in the setters. bak,
        /// isModified and subscribers are ignored.
        /// </summary>
        public override bool Equals(object o) {
            if(o == null)
                return false;
            if(!(o is StockCost))
                return false;
            StockCost obj = o as StockCost;
            return object.Equals(this.stockId, obj.stockId)
                    && object.Equals(this.warehouseId, obj.warehouseId)
                    && object.Equals(this.goodsId, obj.goodsId)
                    && object.Equals(this.qty, obj.qty)
                    && object.Equals(this.price, obj.price)
                    && object.Equals(this.cost, obj.cost)
                    && object.Equals(this.version, obj.version)
                    && object.Equals(this.auditSequence, obj.auditSequence)
                    && object.Equals(this.goodsNoOfG, obj.goodsNoOfG)
                    && object.Equals(this.goodsNameOfG, obj.goodsNameOfG)
                    && object.Equals(this.barcodeOfG, obj.barcodeOfG)
                    && object.Equals(this.warehouseNoOfW, obj.warehouseNoOfW)
                    && object.Equals(this.warehouseNameOfW, obj.warehouseNameOfW)
                    && object.Equals(this.goodsTypeNameOfT, obj.goodsTypeNameOfT);
        }

        /// <summary>
        /// Hashes only stockId, which stays consistent with Equals because equal records share it.
        /// Changing StockId changes the hash.
        /// </summary>
        public override int GetHashCode() {
            return stockId == null ? 0 : stockId.GetHashCode();
        }

    }

}
