/*
 * Holds one flat record of trimmed strings, doubles, ints, DateTimes and one bool, and reports
 * each real change to its fields. Every setter normalises the incoming value and compares it with
 * the stored one. Only when they differ does it store the value and call OnChange, which sets
 * IsModified, raises PropertyChanged with the property name and then raises Changed with a
 * per-field flag. The IEditableObject methods keep a snapshot in bak, made by Copy, so an edit
 * session can be rolled back; Copy writes fields directly, so a rollback raises no per-field
 * events. Equals compares every data field, while GetHashCode uses PropertyId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsBizProperty")]
    public class GoodsBizProperty : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Data fields are written only through the property setters, which raise change events, or
        /// through Copy(src), which raises none; string fields therefore hold either null or a
        /// trimmed value.
        /// </summary>
        private string companyId;
        private string propertyId;
        private string goodsId;
        private double retailPrice;
        private double purchPrice;
        private double wholesalePrice;
        private double stockMin;
        private double stockMax;
        private string remark;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private int isPresent;
        private int barterIntegral;
        private double vipRetailPrice;
        private string defaultSupplierId;
        /// <summary>
        /// isStop (an int) and isStopB (a bool) are separate fields with separate setters and
        /// flags; changing one never updates the other.
        /// </summary>
        private int isStop;
        private double vipRetailPrice2;
        private double vipRetailPrice3;
        private double vipRetailPrice4;
        private double vipRetailPrice5;
        private double reasonableQty;
        private double stockQty;
        private double retailPerformancePrice;
        private string stockWarehouseId;
        private string barcode;
        private string barcodeOfGo;
        private string goodsNo;
        private string goodsNoOfGo;
        private bool isStopB;
        private string supplierNameOfS;
        private string supplierNoOfS;
        /// <summary>
        /// Snapshot taken by the first BeginEdit; it is non-null exactly while an edit session is
        /// open, and that non-null state is what makes repeated BeginEdit calls do nothing.
        /// </summary>
        [NonSerialized]
        private GoodsBizProperty bak;
        /// <summary>
        /// Set to true by OnChange for any field flag; nothing in this class sets it back to false,
        /// so callers clear it through the IsModified setter.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        public bool IsModified
        {
            get
            {
                return isModified;
            }
            // Assigning here raises no event, so clearing the flag does not notify any subscriber.
            set
            {
                isModified = value;
            }
        }
        /// <summary>
        /// Receives the instance and either an edit-session flag or the Fld flag of the field that
        /// changed.
        /// </summary>
        public delegate void ChangedHandler(GoodsBizProperty src, EventFlag flag);

        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit mark edit-session steps. Every Fld name must be "Fld"
        /// followed by the exact property name, because OnChange builds the PropertyChanged name by
        /// dropping the first three characters of the flag's name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCompanyId,FldPropertyId,FldGoodsId,FldRetailPrice,FldPurchPrice,FldWholesalePrice,FldStockMin,FldStockMax,FldRemark,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldIsPresent,FldBarterIntegral,FldVipRetailPrice,FldDefaultSupplierId,FldIsStop,FldVipRetailPrice2,FldVipRetailPrice3,FldVipRetailPrice4,FldVipRetailPrice5,FldReasonableQty,FldStockQty,FldRetailPerformancePrice,FldStockWarehouseId,FldBarcode,FldBarcodeOfGo,FldGoodsNo,FldGoodsNoOfGo,FldIsStopB,FldSupplierNameOfS,FldSupplierNoOfS,ISSTOP
        }

        /// <summary>
        /// Raised by OnChange for every flag, including edit-session steps, and always after
        /// PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, with the property name taken from the flag.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Trims before comparing, so " C01 " is stored as "C01", and if "C01" is already
                // stored nothing is raised; all-blank input becomes an empty string, while null
                // stays null.
                string v = value == null ? null : value.Trim();
                // object.Equals on strings is ordinal and case-sensitive, so changing "c01" to
                // "C01" counts as a change and raises FldCompanyId.
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public string PropertyId
        {
            get { return propertyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(propertyId, v))
                {
                    propertyId = v;
                    OnChange(EventFlag.FldPropertyId);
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

        public double RetailPrice
        {
            get { return retailPrice; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, which treats NaN as
                // equal to NaN and 0.0 as equal to -0.0. Assigning -0.0 over a stored 0.0
                // therefore raises no event and the field keeps 0.0.
                if (!object.Equals(retailPrice, v))
                {
                    retailPrice = v;
                    OnChange(EventFlag.FldRetailPrice);
                }
            }
        }

        public double PurchPrice
        {
            get { return purchPrice; }
            set
            {
                double v = value;
                if (!object.Equals(purchPrice, v))
                {
                    purchPrice = v;
                    OnChange(EventFlag.FldPurchPrice);
                }
            }
        }

        public double WholesalePrice
        {
            get { return wholesalePrice; }
            set
            {
                double v = value;
                if (!object.Equals(wholesalePrice, v))
                {
                    wholesalePrice = v;
                    OnChange(EventFlag.FldWholesalePrice);
                }
            }
        }

        public double StockMin
        {
            get { return stockMin; }
            set
            {
                // No check ties StockMin to StockMax; any double, including a negative one or one
                // above StockMax, is stored as given.
                double v = value;
                if (!object.Equals(stockMin, v))
                {
                    stockMin = v;
                    OnChange(EventFlag.FldStockMin);
                }
            }
        }

        public double StockMax
        {
            get { return stockMax; }
            set
            {
                double v = value;
                if (!object.Equals(stockMax, v))
                {
                    stockMax = v;
                    OnChange(EventFlag.FldStockMax);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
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
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged and the old Kind is kept.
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
                // Compared and stored like the other DateTime fields; nothing here advances it, so
                // it changes only when a caller assigns a different value or Copy overwrites it.
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public int IsPresent
        {
            get { return isPresent; }
            set
            {
                // Any int is accepted and stored as given, with no range check.
                int v = value;
                if (!object.Equals(isPresent, v))
                {
                    isPresent = v;
                    OnChange(EventFlag.FldIsPresent);
                }
            }
        }

        public int BarterIntegral
        {
            get { return barterIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(barterIntegral, v))
                {
                    barterIntegral = v;
                    OnChange(EventFlag.FldBarterIntegral);
                }
            }
        }

        public double VipRetailPrice
        {
            get { return vipRetailPrice; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice, v))
                {
                    vipRetailPrice = v;
                    OnChange(EventFlag.FldVipRetailPrice);
                }
            }
        }

        public string DefaultSupplierId
        {
            get { return defaultSupplierId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(defaultSupplierId, v))
                {
                    defaultSupplierId = v;
                    OnChange(EventFlag.FldDefaultSupplierId);
                }
            }
        }

        public int IsStop
        {
            get { return isStop; }
            set
            {
                int v = value;
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
                }
            }
        }

        public double VipRetailPrice2
        {
            get { return vipRetailPrice2; }
            set
            {
                // The VIP price fields are independent values, each with its own flag; setting one
                // never changes another.
                double v = value;
                if (!object.Equals(vipRetailPrice2, v))
                {
                    vipRetailPrice2 = v;
                    OnChange(EventFlag.FldVipRetailPrice2);
                }
            }
        }

        public double VipRetailPrice3
        {
            get { return vipRetailPrice3; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice3, v))
                {
                    vipRetailPrice3 = v;
                    OnChange(EventFlag.FldVipRetailPrice3);
                }
            }
        }

        public double VipRetailPrice4
        {
            get { return vipRetailPrice4; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice4, v))
                {
                    vipRetailPrice4 = v;
                    OnChange(EventFlag.FldVipRetailPrice4);
                }
            }
        }

        public double VipRetailPrice5
        {
            get { return vipRetailPrice5; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice5, v))
                {
                    vipRetailPrice5 = v;
                    OnChange(EventFlag.FldVipRetailPrice5);
                }
            }
        }

        public double ReasonableQty
        {
            get { return reasonableQty; }
            set
            {
                double v = value;
                if (!object.Equals(reasonableQty, v))
                {
                    reasonableQty = v;
                    OnChange(EventFlag.FldReasonableQty);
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

        public double RetailPerformancePrice
        {
            get { return retailPerformancePrice; }
            set
            {
                double v = value;
                if (!object.Equals(retailPerformancePrice, v))
                {
                    retailPerformancePrice = v;
                    OnChange(EventFlag.FldRetailPerformancePrice);
                }
            }
        }

        public string StockWarehouseId
        {
            get { return stockWarehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stockWarehouseId, v))
                {
                    stockWarehouseId = v;
                    OnChange(EventFlag.FldStockWarehouseId);
                }
            }
        }

        public string Barcode
        {
            get { return barcode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcode, v))
                {
                    barcode = v;
                    OnChange(EventFlag.FldBarcode);
                }
            }
        }

        public string BarcodeOfGo
        {
            get { return barcodeOfGo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfGo, v))
                {
                    barcodeOfGo = v;
                    OnChange(EventFlag.FldBarcodeOfGo);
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

        public string GoodsNoOfGo
        {
            get { return goodsNoOfGo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfGo, v))
                {
                    goodsNoOfGo = v;
                    OnChange(EventFlag.FldGoodsNoOfGo);
                }
            }
        }

        public bool IsStopB
        {
            get { return isStopB; }
            set
            {
                // After boxing this is an ordinary bool comparison, so only a true/false flip
                // raises FldIsStopB.
                bool v = value;
                if (!object.Equals(isStopB, v))
                {
                    isStopB = v;
                    OnChange(EventFlag.FldIsStopB);
                }
            }
        }

        public string SupplierNameOfS
        {
            get { return supplierNameOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfS, v))
                {
                    supplierNameOfS = v;
                    OnChange(EventFlag.FldSupplierNameOfS);
                }
            }
        }

        public string SupplierNoOfS
        {
            get { return supplierNoOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfS, v))
                {
                    supplierNoOfS = v;
                    OnChange(EventFlag.FldSupplierNoOfS);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new instance with the same data. The copy starts with no Changed or
        /// PropertyChanged subscribers, no snapshot and IsModified false. Every field is a value
        /// type or an immutable string, so later edits to either object never affect the other.
        /// </summary>
        public GoodsBizProperty Copy()
        {
            GoodsBizProperty v = new GoodsBizProperty();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Overwrites all 34 data fields from src by direct assignment, bypassing the setters. No
        /// flag, PropertyChanged or Changed event is raised, IsModified and bak keep their current
        /// values, and bound views are not told about the new values. A null src throws
        /// NullReferenceException on the first field read.
        /// </summary>
        public void Copy(GoodsBizProperty src)
        {
            companyId = src.companyId;
            propertyId = src.propertyId;
            goodsId = src.goodsId;
            retailPrice = src.retailPrice;
            purchPrice = src.purchPrice;
            wholesalePrice = src.wholesalePrice;
            stockMin = src.stockMin;
            stockMax = src.stockMax;
            remark = src.remark;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            isPresent = src.isPresent;
            barterIntegral = src.barterIntegral;
            vipRetailPrice = src.vipRetailPrice;
            defaultSupplierId = src.defaultSupplierId;
            isStop = src.isStop;
            vipRetailPrice2 = src.vipRetailPrice2;
            vipRetailPrice3 = src.vipRetailPrice3;
            vipRetailPrice4 = src.vipRetailPrice4;
            vipRetailPrice5 = src.vipRetailPrice5;
            reasonableQty = src.reasonableQty;
            stockQty = src.stockQty;
            retailPerformancePrice = src.retailPerformancePrice;
            stockWarehouseId = src.stockWarehouseId;
            barcode = src.barcode;
            barcodeOfGo = src.barcodeOfGo;
            goodsNo = src.goodsNo;
            goodsNoOfGo = src.goodsNoOfGo;
            isStopB = src.isStopB;
            supplierNameOfS = src.supplierNameOfS;
            supplierNoOfS = src.supplierNoOfS;
        }

        /// <summary>
        /// Explicit interface member, reachable only through an IEditableObject reference. Only the
        /// first call of a session takes a snapshot; further calls before EndEdit or CancelEdit are
        /// ignored, so CancelEdit always returns to the state at the first BeginEdit.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is stored before the event is raised, so a Changed handler already
                // sees an open session.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Without an open session this does nothing. Restoring goes through Copy(bak), so the
        /// rolled-back fields raise no PropertyChanged, and IsModified stays true if any setter ran
        /// during the session. For example, RetailPrice 10 changed to 12 and then cancelled leaves
        /// RetailPrice 10 with IsModified true.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                // bak is cleared before CancelEdit is raised, so a handler that calls BeginEdit
                // again starts a fresh snapshot.
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the current values and drops the snapshot; with no open session it raises nothing.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Central change notifier. For a field flag the property name is the flag's text minus its
        /// three-character prefix: FldRetailPrice gives "FldRetailPrice", and Substring(3) gives
        /// "RetailPrice". A handler exception reaches the caller of the setter after the field has
        /// already been assigned.
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    // Edit-session flags leave IsModified and PropertyChanged alone but still go
                    // on to Changed below.
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed runs after PropertyChanged, so a Changed handler sees the new value with
            // IsModified already set.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over all data fields, ignoring bak, isModified and event subscribers, so
        /// a fresh Copy() equals its source. null, or an object that is not a GoodsBizProperty,
        /// gives false. Doubles follow Double.Equals, so two instances holding NaN in the same
        /// field still compare equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsBizProperty))
                return false;
            GoodsBizProperty b = o as GoodsBizProperty;
            return object.Equals(companyId, b.companyId)
                && object.Equals(propertyId, b.propertyId)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(retailPrice, b.retailPrice)
                && object.Equals(purchPrice, b.purchPrice)
                && object.Equals(wholesalePrice, b.wholesalePrice)
                && object.Equals(stockMin, b.stockMin)
                && object.Equals(stockMax, b.stockMax)
                && object.Equals(remark, b.remark)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(barterIntegral, b.barterIntegral)
                && object.Equals(vipRetailPrice, b.vipRetailPrice)
                && object.Equals(defaultSupplierId, b.defaultSupplierId)
                && object.Equals(isStop, b.isStop)
                && object.Equals(vipRetailPrice2, b.vipRetailPrice2)
                && object.Equals(vipRetailPrice3, b.vipRetailPrice3)
                && object.Equals(vipRetailPrice4, b.vipRetailPrice4)
                && object.Equals(vipRetailPrice5, b.vipRetailPrice5)
                && object.Equals(reasonableQty, b.reasonableQty)
                && object.Equals(stockQty, b.stockQty)
                && object.Equals(retailPerformancePrice, b.retailPerformancePrice)
                && object.Equals(stockWarehouseId, b.stockWarehouseId)
                && object.Equals(barcode, b.barcode)
                && object.Equals(barcodeOfGo, b.barcodeOfGo)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(goodsNoOfGo, b.goodsNoOfGo)
                && object.Equals(isStopB, b.isStopB)
                && object.Equals(supplierNameOfS, b.supplierNameOfS)
                && object.Equals(supplierNoOfS, b.supplierNoOfS)
                ;
        }
        /// <summary>
        /// Only PropertyId feeds the hash: objects equal under Equals share PropertyId and
        /// therefore the same hash, and a null PropertyId gives 0. Because the hash follows
        /// PropertyId, an instance used as a hash key must keep PropertyId unchanged while stored.
        /// </summary>
        public override int GetHashCode()
        {
            if (propertyId == null)
                return 0;
            return propertyId.GetHashCode();
        }
        #endregion object override

    }
}
