/*
 * Holds one stock in/out bill header as a flat set of fields and turns every real field change
 * into notifications. Each setter trims strings and drops a value equal to the current one;
 * otherwise it stores the value and calls OnChange. OnChange sets isModified, raises
 * PropertyChanged and then raises Changed with the field's Fld flag, and a few setters then send
 * extra flags straight to Changed. BeginEdit, CancelEdit and EndEdit keep a Copy snapshot in bak
 * so an edit can be rolled back. Verify checks GB18030 byte lengths of stored strings against
 * fixed limits, Equals compares every data field, and GetHashCode uses billId alone.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoIo")]
    public class StoIo : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. Only the setters trim strings and raise events.
        /// Copy writes these fields directly, so values copied in arrive exactly as the source held
        /// them and announce nothing.
        /// </summary>
        private string billId;
        private string billNo;
        private DateTime billDate;
        private string supplierId;
        private string empId;
        private string warehouseId;
        /// <summary>
        /// ioTypeFlag, billStateFlag, inStateFlag and returnStateFlag are the strings Verify limits
        /// to 2 bytes. retailCashStateFlag has no length check.
        /// </summary>
        private string ioTypeFlag;
        /// <summary>
        /// Numeric, bool and DateTime fields have no length rule. They are compared only by value,
        /// in their setters and in Equals.
        /// </summary>
        private int ioMode;
        private double qty;
        private double amount;
        private string refBillId;
        private string billStateFlag;
        private string shiftrecordId;
        private string auditedBy;
        private DateTime auditedTime;
        private int costAuditedState;
        private string costAuditedBy;
        private DateTime costAuditedTime;
        private int costSequence;
        private int isAccount;
        private string remark;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string inBillId;
        private string inWarehouseId;
        private string inStateFlag;
        private string empNo;
        private string customerId;
        private string refBillNo;
        private string purpose;
        private double cuteRate;
        private string returnStateFlag;
        private double returnQty;
        private string returnBillNo;
        private int saleType;
        private double favoredAmount;
        private double orderAmount;
        private double matchedAmount;
        private double paymentAmount;
        private int moneyBackDays;
        private DateTime lastPayDate;
        private double scrapeAmount;
        private int scrapeType;
        private string deliverNo;
        private string vipId;
        private string retailCashStateFlag;
        private string rVipId;
        private string companyId;
        private string relationId;
        private int isDelivery;
        private string joinDeliveryId;
        private double costAmt;
        private double tagAmt;
        private string receiver;
        private int receivertype;
        private string customerReceiveAddress;
        private string paymentTypeId;
        private int isVipIntegral;
        private string receiverName;
        /// <summary>
        /// From auditedTimeText down to warehouseNoOfWarehouse no string field is checked by
        /// Verify, so values of any length pass it.
        /// </summary>
        private string auditedTimeText;
        private string auxStoneCtOfJ;
        private double auxStoneQtyOfJ;
        private string billDateText;
        private string billNoOfInBill;
        private string billNoOfPurch;
        private string billNoOfCh;
        private string cashBy;
        private string cashTimeText;
        private string certificate1NoOfJ;
        private string colOfJ;
        private string color;
        private string comNameOfCom;
        private string createdTimeText;
        private string customerNameOfC;
        private string customerNoOfC;
        private double dibsAmount;
        private double discount;
        private string empNameOfEmp;
        private string empNoOfEmp;
        private double factAmount;
        private double finishedWeightOfJ;
        private string goldFinenessOfJ;
        private double goldWeightOfJ;
        private string goodsNameOfG;
        private string goodsNameOfGoods;
        private string goodsNoOfG;
        private string goodsNoOfGoods;
        private double hangPriceAmount;
        private double hangPriceAmt;
        private double hangPriceOfG;
        private double hangPriceOfGoods;
        private string ioTypeNameOfIoType;
        private string isAccountText;
        private bool isHang;
        private bool isVipIntegralBool;
        private string jewelrySizeOfJ;
        private double leftAmount;
        private string mainStoneCtOfJ;
        private double mainStoneQtyOfJ;
        private string matchedAmountReal;
        private double moneyRatio;
        private double originalSalePrice;
        private double price;
        private string property1;
        private string property2;
        private string property3;
        private string purityOfJ;
        private double receivableAmount;
        private double receivedAmount;
        /// <summary>
        /// recommenderVIP, retailCashDetail, retailDetail and stoIoDetail hold object references.
        /// This class subscribes to nothing inside them, so changes made inside one of these
        /// objects are not reported through this bill's events.
        /// </summary>
        private Vip recommenderVIP;
        private RetailCashDetailList retailCashDetail;
        private string retailCashStateName;
        private RetailDetailList retailDetail;
        private string returnStateFlagText;
        private string returnStateNameOfRs;
        /// <summary>
        /// rvipId is a separate field from rVipId, with its own property, flag and Equals term.
        /// Setting one never changes the other, and Verify checks only rVipId.
        /// </summary>
        private string rvipId;
        private string saleAmountDisplay;
        private double salePrice;
        private double salePriceRatio;
        private string saleQtyDisplay;
        private string saleTypeName;
        private string scrapeMoneyReal;
        private string sizeValue;
        private string stateNameOfState;
        private StoIoDetailList stoIoDetail;
        private string supplierNameOfSupplier;
        private string supplierNoOfSupplier;
        private string tagAmountReal;
        private string updatedTimeText;
        private string vipNameOfV;
        private string vipNoOfV;
        private int voucherCreated;
        private string voucherCreatedBool;
        private string warehouseNameOfInW;
        private string warehouseNameOfWarehouse;
        private string warehouseNoOfInW;
        private string warehouseNoOfWarehouse;
        /// <summary>
        /// Snapshot taken by BeginEdit. A null value means no edit is open, and CancelEdit and
        /// EndEdit act only when it is non-null. A formatter that honours [NonSerialized] restores
        /// it as null.
        /// </summary>
        [NonSerialized]
        private StoIo bak;
        /// <summary>
        /// Set to true by OnChange on any field change. Within this class it becomes false again
        /// only through the IsModified setter; Copy and CancelEdit leave it as it is.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// A plain read and write of the flag with no event, so resetting it to false raises
        /// nothing on either event.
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
        /// Listeners get only the bill and the flag. The new value is already stored when a handler
        /// runs, so they read it back through the properties.
        /// </summary>
        public delegate void ChangedHandler(StoIo src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Values are implicit. BeginEdit is 0, CancelEdit 1 and EndEdit 2, followed by one Fld
            /// flag per property in declaration order and then the trailing flags without the
            /// prefix. Inserting a member anywhere shifts every later number, which matters to any
            /// code that stores or compares the ints. OnChange treats only the first three as
            /// lifecycle flags and everything else as a field change.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldBillNo,FldBillDate,FldSupplierId,FldEmpId,FldWarehouseId,FldIoTypeFlag,FldIoMode,FldQty,FldAmount,FldRefBillId,FldBillStateFlag,FldShiftrecordId,FldAuditedBy,FldAuditedTime,FldCostAuditedState,FldCostAuditedBy,FldCostAuditedTime,FldCostSequence,FldIsAccount,FldRemark,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldInBillId,FldInWarehouseId,FldInStateFlag,FldEmpNo,FldCustomerId,FldRefBillNo,FldPurpose,FldCuteRate,FldReturnStateFlag,FldReturnQty,FldReturnBillNo,FldSaleType,FldFavoredAmount,FldOrderAmount,FldMatchedAmount,FldPaymentAmount,FldMoneyBackDays,FldLastPayDate,FldScrapeAmount,FldScrapeType,FldDeliverNo,FldVipId,FldRetailCashStateFlag,FldRVipId,FldCompanyId,FldRelationId,FldIsDelivery,FldJoinDeliveryId,FldCostAmt,FldTagAmt,FldReceiver,FldReceivertype,FldCustomerReceiveAddress,FldPaymentTypeId,FldIsVipIntegral,FldReceiverName,FldAuditedTimeText,FldAuxStoneCtOfJ,FldAuxStoneQtyOfJ,FldBillDateText,FldBillNoOfInBill,FldBillNoOfPurch,FldBillNoOfCh,FldCashBy,FldCashTimeText,FldCertificate1NoOfJ,FldColOfJ,FldColor,FldComNameOfCom,FldCreatedTimeText,FldCustomerNameOfC,FldCustomerNoOfC,FldDibsAmount,FldDiscount,FldEmpNameOfEmp,FldEmpNoOfEmp,FldFactAmount,FldFinishedWeightOfJ,FldGoldFinenessOfJ,FldGoldWeightOfJ,FldGoodsNameOfG,FldGoodsNameOfGoods,FldGoodsNoOfG,FldGoodsNoOfGoods,FldHangPriceAmount,FldHangPriceAmt,FldHangPriceOfG,FldHangPriceOfGoods,FldIoTypeNameOfIoType,FldIsAccountText,FldIsHang,FldIsVipIntegralBool,FldJewelrySizeOfJ,FldLeftAmount,FldMainStoneCtOfJ,FldMainStoneQtyOfJ,FldMatchedAmountReal,FldMoneyRatio,FldOriginalSalePrice,FldPrice,FldProperty1,FldProperty2,FldProperty3,FldPurityOfJ,FldReceivableAmount,FldReceivedAmount,FldRecommenderVIP,FldRetailCashDetail,FldRetailCashStateName,FldRetailDetail,FldReturnStateFlagText,FldReturnStateNameOfRs,FldRvipId,FldSaleAmountDisplay,FldSalePrice,FldSalePriceRatio,FldSaleQtyDisplay,FldSaleTypeName,FldScrapeMoneyReal,FldSizeValue,FldStateNameOfState,FldStoIoDetail,FldSupplierNameOfSupplier,FldSupplierNoOfSupplier,FldTagAmountReal,FldUpdatedTimeText,FldVipNameOfV,FldVipNoOfV,FldVoucherCreated,FldVoucherCreatedBool,FldWarehouseNameOfInW,FldWarehouseNameOfWarehouse,FldWarehouseNoOfInW,FldWarehouseNoOfWarehouse,BillDateChanged,CuteRate,EmpId,FavoredAmount,LastPayDateChanged,PaymentAmount,PaymentAmountSet,SaleTypeSet,SupplierIDChanged,SupplierIdSet,WarehouseId,WarehouseIdChanged
        }

        /// <summary>
        /// Raised for lifecycle and field flags, and also for the trailing flags that some setters
        /// send directly without going through OnChange.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field changes, always just before Changed for the same change, with the
        /// property name derived from the flag.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Trimmed before comparing. For example, " B1 " over "B1" is no change and raises nothing,
        /// and null stays null. billId is also the only input to GetHashCode, so changing it while
        /// the bill is a key in a hash-based collection means that collection can no longer find
        /// it.
        /// </summary>
        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        /// <summary>
        /// Same trim-and-compare rule. The setter accepts any length; the 36-byte limit is enforced
        /// only when Verify is called.
        /// </summary>
        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
                }
            }
        }

        /// <summary>
        /// The boxed DateTime is compared with Equals, so only a different tick count counts as a
        /// change. Assigning the same moment again raises neither flag.
        /// </summary>
        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                // A real change sends two notices in this order. First FldBillDate goes through
                // OnChange, which sets isModified and raises PropertyChanged and then Changed.
                // Then BillDateChanged goes straight to Changed, so it neither sets isModified
                // again nor raises a second PropertyChanged.
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                    // 入库验收单窗体按 BillDateChanged 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.BillDateChanged);
                }
            }
        }

        /// <summary>
        /// One real change produces three Changed calls in order: FldSupplierId through OnChange,
        /// then SupplierIdSet, then SupplierIDChanged. A handler watching all three sees the same
        /// stored value each time. supplierNoOfSupplier and supplierNameOfSupplier are separate
        /// fields that this setter leaves untouched.
        /// </summary>
        public string SupplierId
        {
            get { return supplierId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierId, v))
                {
                    supplierId = v;
                    OnChange(EventFlag.FldSupplierId);
                    // 入库验收单窗体按 SupplierIdSet、采购退货单窗体按 SupplierIDChanged 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.SupplierIdSet);
                    // Tested for null again because a handler run by the previous call may have
                    // removed the last subscriber.
                    if (Changed != null) Changed(this, EventFlag.SupplierIDChanged);
                }
            }
        }

        /// <summary>
        /// Only FldEmpId is raised for this field. empNo and empNoOfEmp are separate fields that
        /// this setter does not update.
        /// </summary>
        public string EmpId
        {
            get { return empId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        /// <summary>
        /// A change raises FldWarehouseId through OnChange and then the WarehouseId and
        /// WarehouseIdChanged flags directly. inWarehouseId is a different field, and its setter
        /// raises none of these.
        /// </summary>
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
                    // 调出单窗体按 WarehouseId、采购退货单窗体按 WarehouseIdChanged 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.WarehouseId);
                    // Re-checked for the same reason as the first extra call: the previous handler
                    // may have left no subscribers.
                    if (Changed != null) Changed(this, EventFlag.WarehouseIdChanged);
                }
            }
        }

        /// <summary>
        /// Trimmed first, so " 1" is stored as "1". Verify caps it at 2 GB18030 bytes; for example
        /// "01" passes and "001" fails.
        /// </summary>
        public string IoTypeFlag
        {
            get { return ioTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeFlag, v))
                {
                    ioTypeFlag = v;
                    OnChange(EventFlag.FldIoTypeFlag);
                }
            }
        }

        /// <summary>
        /// Plain int comparison. Assigning the current number raises nothing, and no range is
        /// enforced here or in Verify.
        /// </summary>
        public int IoMode
        {
            get { return ioMode; }
            set
            {
                int v = value;
                if (!object.Equals(ioMode, v))
                {
                    ioMode = v;
                    OnChange(EventFlag.FldIoMode);
                }
            }
        }

        /// <summary>
        /// Compared by Double.Equals through boxing, which treats NaN as equal to NaN, so assigning
        /// NaN twice raises only once. 0.0 and -0.0 also count as the same value.
        /// </summary>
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

        /// <summary>
        /// Exact comparison with no tolerance. For example, 0.1 + 0.2 assigned over 0.3 differs in
        /// the last bit and does raise FldAmount.
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        /// <summary>
        /// Verify allows 36 bytes. RefBillNo is a separate field with its own, tighter limit.
        /// </summary>
        public string RefBillId
        {
            get { return refBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refBillId, v))
                {
                    refBillId = v;
                    OnChange(EventFlag.FldRefBillId);
                }
            }
        }

        /// <summary>
        /// Verify allows 2 bytes. Only FldBillStateFlag is raised; stateNameOfState is a separate
        /// field and is not refreshed here.
        /// </summary>
        public string BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStateFlag, v))
                {
                    billStateFlag = v;
                    OnChange(EventFlag.FldBillStateFlag);
                }
            }
        }

        /// <summary>
        /// Trimmed and checked at 36 bytes like the other id fields.
        /// </summary>
        public string ShiftrecordId
        {
            get { return shiftrecordId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(shiftrecordId, v))
                {
                    shiftrecordId = v;
                    OnChange(EventFlag.FldShiftrecordId);
                }
            }
        }

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        /// <summary>
        /// The DateTime is independent of the string AuditedTimeText. Setting one does not refresh
        /// the other.
        /// </summary>
        public DateTime AuditedTime
        {
            get { return auditedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        /// <summary>
        /// An int that nothing here validates or links to costAuditedBy or costAuditedTime. Each of
        /// the three is set on its own.
        /// </summary>
        public int CostAuditedState
        {
            get { return costAuditedState; }
            set
            {
                int v = value;
                if (!object.Equals(costAuditedState, v))
                {
                    costAuditedState = v;
                    OnChange(EventFlag.FldCostAuditedState);
                }
            }
        }

        public string CostAuditedBy
        {
            get { return costAuditedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(costAuditedBy, v))
                {
                    costAuditedBy = v;
                    OnChange(EventFlag.FldCostAuditedBy);
                }
            }
        }

        public DateTime CostAuditedTime
        {
            get { return costAuditedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(costAuditedTime, v))
                {
                    costAuditedTime = v;
                    OnChange(EventFlag.FldCostAuditedTime);
                }
            }
        }

        /// <summary>
        /// Plain int with exact comparison. No ordering or uniqueness is enforced here.
        /// </summary>
        public int CostSequence
        {
            get { return costSequence; }
            set
            {
                int v = value;
                if (!object.Equals(costSequence, v))
                {
                    costSequence = v;
                    OnChange(EventFlag.FldCostSequence);
                }
            }
        }

        /// <summary>
        /// This int is kept apart from the string IsAccountText. Nothing in this class derives one
        /// from the other.
        /// </summary>
        public int IsAccount
        {
            get { return isAccount; }
            set
            {
                int v = value;
                if (!object.Equals(isAccount, v))
                {
                    isAccount = v;
                    OnChange(EventFlag.FldIsAccount);
                }
            }
        }

        /// <summary>
        /// Trim removes leading and trailing whitespace, including line breaks, but keeps inner
        /// spaces. This is the widest checked field: Verify allows 500 GB18030 bytes, roughly 500
        /// ASCII or 250 Chinese characters.
        /// </summary>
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

        /// <summary>
        /// Checked at 36 bytes. The setter does not fill CreatedTime; the two are assigned
        /// separately.
        /// </summary>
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

        /// <summary>
        /// Independent of CreatedTimeText. Only FldCreatedTime is raised.
        /// </summary>
        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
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

        /// <summary>
        /// Compared by ticks in the setter and included in Equals like any other field. This class
        /// gives it no further meaning.
        /// </summary>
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

        /// <summary>
        /// Checked at 36 bytes. billNoOfInBill is a separate field that is not updated when this
        /// one changes.
        /// </summary>
        public string InBillId
        {
            get { return inBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(inBillId, v))
                {
                    inBillId = v;
                    OnChange(EventFlag.FldInBillId);
                }
            }
        }

        /// <summary>
        /// Length-checked at 36 bytes like WarehouseId, but a change raises only FldInWarehouseId
        /// and none of the warehouse flags.
        /// </summary>
        public string InWarehouseId
        {
            get { return inWarehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(inWarehouseId, v))
                {
                    inWarehouseId = v;
                    OnChange(EventFlag.FldInWarehouseId);
                }
            }
        }

        /// <summary>
        /// Verify allows 2 bytes, so one Chinese character or two ASCII characters.
        /// </summary>
        public string InStateFlag
        {
            get { return inStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(inStateFlag, v))
                {
                    inStateFlag = v;
                    OnChange(EventFlag.FldInStateFlag);
                }
            }
        }

        public string EmpNo
        {
            get { return empNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNo, v))
                {
                    empNo = v;
                    OnChange(EventFlag.FldEmpNo);
                }
            }
        }

        public string CustomerId
        {
            get { return customerId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerId, v))
                {
                    customerId = v;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        /// <summary>
        /// Verify caps this at 30 bytes, tighter than the 36 used for ids. For example, 31 ASCII
        /// characters, or 16 Chinese characters (32 bytes), fail.
        /// </summary>
        public string RefBillNo
        {
            get { return refBillNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refBillNo, v))
                {
                    refBillNo = v;
                    OnChange(EventFlag.FldRefBillNo);
                }
            }
        }

        /// <summary>
        /// Trimmed and checked at 36 bytes.
        /// </summary>
        public string Purpose
        {
            get { return purpose; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purpose, v))
                {
                    purpose = v;
                    OnChange(EventFlag.FldPurpose);
                }
            }
        }

        /// <summary>
        /// A double with exact comparison. There is no range check here or in Verify, and only
        /// FldCuteRate is raised.
        /// </summary>
        public double CuteRate
        {
            get { return cuteRate; }
            set
            {
                double v = value;
                if (!object.Equals(cuteRate, v))
                {
                    cuteRate = v;
                    OnChange(EventFlag.FldCuteRate);
                }
            }
        }

        /// <summary>
        /// Verify allows 2 bytes. returnStateFlagText and returnStateNameOfRs are separate fields
        /// that are not refreshed here.
        /// </summary>
        public string ReturnStateFlag
        {
            get { return returnStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(returnStateFlag, v))
                {
                    returnStateFlag = v;
                    OnChange(EventFlag.FldReturnStateFlag);
                }
            }
        }

        public double ReturnQty
        {
            get { return returnQty; }
            set
            {
                double v = value;
                if (!object.Equals(returnQty, v))
                {
                    returnQty = v;
                    OnChange(EventFlag.FldReturnQty);
                }
            }
        }

        /// <summary>
        /// Verify allows 20 bytes, so at most 10 Chinese characters or 20 ASCII characters.
        /// </summary>
        public string ReturnBillNo
        {
            get { return returnBillNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(returnBillNo, v))
                {
                    returnBillNo = v;
                    OnChange(EventFlag.FldReturnBillNo);
                }
            }
        }

        /// <summary>
        /// After FldSaleType, the setter also sends SaleTypeSet directly. saleTypeName is a
        /// separate field and stays as it was.
        /// </summary>
        public int SaleType
        {
            get { return saleType; }
            set
            {
                int v = value;
                if (!object.Equals(saleType, v))
                {
                    saleType = v;
                    OnChange(EventFlag.FldSaleType);
                    // 入库验收单窗体按 SaleTypeSet 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.SaleTypeSet);
                }
            }
        }

        /// <summary>
        /// On Changed a real change arrives as FldFavoredAmount followed by the FavoredAmount flag.
        /// The PropertyChanged name "FavoredAmount" is taken from the first of these.
        /// </summary>
        public double FavoredAmount
        {
            get { return favoredAmount; }
            set
            {
                double v = value;
                if (!object.Equals(favoredAmount, v))
                {
                    favoredAmount = v;
                    OnChange(EventFlag.FldFavoredAmount);
                    // 入库验收单窗体按 FavoredAmount 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.FavoredAmount);
                }
            }
        }

        public double OrderAmount
        {
            get { return orderAmount; }
            set
            {
                double v = value;
                if (!object.Equals(orderAmount, v))
                {
                    orderAmount = v;
                    OnChange(EventFlag.FldOrderAmount);
                }
            }
        }

        /// <summary>
        /// A double compared exactly. The string MatchedAmountReal is separate and is not updated
        /// from it.
        /// </summary>
        public double MatchedAmount
        {
            get { return matchedAmount; }
            set
            {
                double v = value;
                if (!object.Equals(matchedAmount, v))
                {
                    matchedAmount = v;
                    OnChange(EventFlag.FldMatchedAmount);
                }
            }
        }

        /// <summary>
        /// Raises FldPaymentAmount through OnChange and then the PaymentAmount flag directly.
        /// Assigning the current amount raises neither.
        /// </summary>
        public double PaymentAmount
        {
            get { return paymentAmount; }
            set
            {
                double v = value;
                if (!object.Equals(paymentAmount, v))
                {
                    paymentAmount = v;
                    OnChange(EventFlag.FldPaymentAmount);
                    // 入库验收单窗体按 PaymentAmount 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.PaymentAmount);
                }
            }
        }

        public int MoneyBackDays
        {
            get { return moneyBackDays; }
            set
            {
                int v = value;
                if (!object.Equals(moneyBackDays, v))
                {
                    moneyBackDays = v;
                    OnChange(EventFlag.FldMoneyBackDays);
                }
            }
        }

        /// <summary>
        /// A change sends FldLastPayDate and then LastPayDateChanged. Nothing here computes this
        /// date from BillDate or MoneyBackDays; each is set on its own.
        /// </summary>
        public DateTime LastPayDate
        {
            get { return lastPayDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(lastPayDate, v))
                {
                    lastPayDate = v;
                    OnChange(EventFlag.FldLastPayDate);
                    // 入库验收单窗体按 LastPayDateChanged 监听这一变化
                    if (Changed != null) Changed(this, EventFlag.LastPayDateChanged);
                }
            }
        }

        public double ScrapeAmount
        {
            get { return scrapeAmount; }
            set
            {
                double v = value;
                if (!object.Equals(scrapeAmount, v))
                {
                    scrapeAmount = v;
                    OnChange(EventFlag.FldScrapeAmount);
                }
            }
        }

        public int ScrapeType
        {
            get { return scrapeType; }
            set
            {
                int v = value;
                if (!object.Equals(scrapeType, v))
                {
                    scrapeType = v;
                    OnChange(EventFlag.FldScrapeType);
                }
            }
        }

        /// <summary>
        /// Verify allows 20 bytes, the same as ReturnBillNo.
        /// </summary>
        public string DeliverNo
        {
            get { return deliverNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deliverNo, v))
                {
                    deliverNo = v;
                    OnChange(EventFlag.FldDeliverNo);
                }
            }
        }

        /// <summary>
        /// Checked at 36 bytes. vipNoOfV and vipNameOfV are separate fields that stay as they were.
        /// </summary>
        public string VipId
        {
            get { return vipId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipId, v))
                {
                    vipId = v;
                    OnChange(EventFlag.FldVipId);
                }
            }
        }

        public string RetailCashStateFlag
        {
            get { return retailCashStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(retailCashStateFlag, v))
                {
                    retailCashStateFlag = v;
                    OnChange(EventFlag.FldRetailCashStateFlag);
                }
            }
        }

        /// <summary>
        /// Backs rVipId, which Verify checks at 36 bytes. RvipId further down is a different
        /// property and field.
        /// </summary>
        public string RVipId
        {
            get { return rVipId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(rVipId, v))
                {
                    rVipId = v;
                    OnChange(EventFlag.FldRVipId);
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

        public string RelationId
        {
            get { return relationId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(relationId, v))
                {
                    relationId = v;
                    OnChange(EventFlag.FldRelationId);
                }
            }
        }

        /// <summary>
        /// An int with exact comparison. It is not linked to JoinDeliveryId or DeliverNo in this
        /// class.
        /// </summary>
        public int IsDelivery
        {
            get { return isDelivery; }
            set
            {
                int v = value;
                if (!object.Equals(isDelivery, v))
                {
                    isDelivery = v;
                    OnChange(EventFlag.FldIsDelivery);
                }
            }
        }

        public string JoinDeliveryId
        {
            get { return joinDeliveryId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(joinDeliveryId, v))
                {
                    joinDeliveryId = v;
                    OnChange(EventFlag.FldJoinDeliveryId);
                }
            }
        }

        public double CostAmt
        {
            get { return costAmt; }
            set
            {
                double v = value;
                if (!object.Equals(costAmt, v))
                {
                    costAmt = v;
                    OnChange(EventFlag.FldCostAmt);
                }
            }
        }

        public double TagAmt
        {
            get { return tagAmt; }
            set
            {
                double v = value;
                if (!object.Equals(tagAmt, v))
                {
                    tagAmt = v;
                    OnChange(EventFlag.FldTagAmt);
                }
            }
        }

        /// <summary>
        /// Checked at 36 bytes. Receivertype and ReceiverName are set independently of this field.
        /// </summary>
        public string Receiver
        {
            get { return receiver; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receiver, v))
                {
                    receiver = v;
                    OnChange(EventFlag.FldReceiver);
                }
            }
        }

        public int Receivertype
        {
            get { return receivertype; }
            set
            {
                int v = value;
                if (!object.Equals(receivertype, v))
                {
                    receivertype = v;
                    OnChange(EventFlag.FldReceivertype);
                }
            }
        }

        /// <summary>
        /// Verify allows 200 bytes, so roughly 100 Chinese characters.
        /// </summary>
        public string CustomerReceiveAddress
        {
            get { return customerReceiveAddress; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerReceiveAddress, v))
                {
                    customerReceiveAddress = v;
                    OnChange(EventFlag.FldCustomerReceiveAddress);
                }
            }
        }

        public string PaymentTypeId
        {
            get { return paymentTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentTypeId, v))
                {
                    paymentTypeId = v;
                    OnChange(EventFlag.FldPaymentTypeId);
                }
            }
        }

        /// <summary>
        /// This int and the bool IsVipIntegralBool are separate fields. Setting either one leaves
        /// the other unchanged.
        /// </summary>
        public int IsVipIntegral
        {
            get { return isVipIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(isVipIntegral, v))
                {
                    isVipIntegral = v;
                    OnChange(EventFlag.FldIsVipIntegral);
                }
            }
        }

        /// <summary>
        /// Verify allows 50 bytes; this is the last field it checks.
        /// </summary>
        public string ReceiverName
        {
            get { return receiverName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(receiverName, v))
                {
                    receiverName = v;
                    OnChange(EventFlag.FldReceiverName);
                }
            }
        }

        /// <summary>
        /// The first of the unchecked string fields. Its length is never tested, and it is not
        /// derived from AuditedTime.
        /// </summary>
        public string AuditedTimeText
        {
            get { return auditedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedTimeText, v))
                {
                    auditedTimeText = v;
                    OnChange(EventFlag.FldAuditedTimeText);
                }
            }
        }

        public string AuxStoneCtOfJ
        {
            get { return auxStoneCtOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auxStoneCtOfJ, v))
                {
                    auxStoneCtOfJ = v;
                    OnChange(EventFlag.FldAuxStoneCtOfJ);
                }
            }
        }

        public double AuxStoneQtyOfJ
        {
            get { return auxStoneQtyOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStoneQtyOfJ, v))
                {
                    auxStoneQtyOfJ = v;
                    OnChange(EventFlag.FldAuxStoneQtyOfJ);
                }
            }
        }

        /// <summary>
        /// A string stored as given, apart from trimming. Changing BillDate does not update it, and
        /// this setter raises no BillDateChanged flag.
        /// </summary>
        public string BillDateText
        {
            get { return billDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billDateText, v))
                {
                    billDateText = v;
                    OnChange(EventFlag.FldBillDateText);
                }
            }
        }

        public string BillNoOfInBill
        {
            get { return billNoOfInBill; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfInBill, v))
                {
                    billNoOfInBill = v;
                    OnChange(EventFlag.FldBillNoOfInBill);
                }
            }
        }

        public string BillNoOfPurch
        {
            get { return billNoOfPurch; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfPurch, v))
                {
                    billNoOfPurch = v;
                    OnChange(EventFlag.FldBillNoOfPurch);
                }
            }
        }

        public string BillNoOfCh
        {
            get { return billNoOfCh; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfCh, v))
                {
                    billNoOfCh = v;
                    OnChange(EventFlag.FldBillNoOfCh);
                }
            }
        }

        public string CashBy
        {
            get { return cashBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(cashBy, v))
                {
                    cashBy = v;
                    OnChange(EventFlag.FldCashBy);
                }
            }
        }

        public string CashTimeText
        {
            get { return cashTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(cashTimeText, v))
                {
                    cashTimeText = v;
                    OnChange(EventFlag.FldCashTimeText);
                }
            }
        }

        public string Certificate1NoOfJ
        {
            get { return certificate1NoOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(certificate1NoOfJ, v))
                {
                    certificate1NoOfJ = v;
                    OnChange(EventFlag.FldCertificate1NoOfJ);
                }
            }
        }

        public string ColOfJ
        {
            get { return colOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colOfJ, v))
                {
                    colOfJ = v;
                    OnChange(EventFlag.FldColOfJ);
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

        public string ComNameOfCom
        {
            get { return comNameOfCom; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comNameOfCom, v))
                {
                    comNameOfCom = v;
                    OnChange(EventFlag.FldComNameOfCom);
                }
            }
        }

        public string CreatedTimeText
        {
            get { return createdTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdTimeText, v))
                {
                    createdTimeText = v;
                    OnChange(EventFlag.FldCreatedTimeText);
                }
            }
        }

        public string CustomerNameOfC
        {
            get { return customerNameOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNameOfC, v))
                {
                    customerNameOfC = v;
                    OnChange(EventFlag.FldCustomerNameOfC);
                }
            }
        }

        public string CustomerNoOfC
        {
            get { return customerNoOfC; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNoOfC, v))
                {
                    customerNoOfC = v;
                    OnChange(EventFlag.FldCustomerNoOfC);
                }
            }
        }

        /// <summary>
        /// A double with exact comparison and no range check.
        /// </summary>
        public double DibsAmount
        {
            get { return dibsAmount; }
            set
            {
                double v = value;
                if (!object.Equals(dibsAmount, v))
                {
                    dibsAmount = v;
                    OnChange(EventFlag.FldDibsAmount);
                }
            }
        }

        /// <summary>
        /// A double with exact comparison. Nothing here ties it to Price, SalePrice or
        /// SalePriceRatio.
        /// </summary>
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

        public string EmpNameOfEmp
        {
            get { return empNameOfEmp; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfEmp, v))
                {
                    empNameOfEmp = v;
                    OnChange(EventFlag.FldEmpNameOfEmp);
                }
            }
        }

        public string EmpNoOfEmp
        {
            get { return empNoOfEmp; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNoOfEmp, v))
                {
                    empNoOfEmp = v;
                    OnChange(EventFlag.FldEmpNoOfEmp);
                }
            }
        }

        /// <summary>
        /// A double with exact comparison. It is not computed from the other amounts here.
        /// </summary>
        public double FactAmount
        {
            get { return factAmount; }
            set
            {
                double v = value;
                if (!object.Equals(factAmount, v))
                {
                    factAmount = v;
                    OnChange(EventFlag.FldFactAmount);
                }
            }
        }

        public double FinishedWeightOfJ
        {
            get { return finishedWeightOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(finishedWeightOfJ, v))
                {
                    finishedWeightOfJ = v;
                    OnChange(EventFlag.FldFinishedWeightOfJ);
                }
            }
        }

        public string GoldFinenessOfJ
        {
            get { return goldFinenessOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goldFinenessOfJ, v))
                {
                    goldFinenessOfJ = v;
                    OnChange(EventFlag.FldGoldFinenessOfJ);
                }
            }
        }

        public double GoldWeightOfJ
        {
            get { return goldWeightOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(goldWeightOfJ, v))
                {
                    goldWeightOfJ = v;
                    OnChange(EventFlag.FldGoldWeightOfJ);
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

        public string GoodsNoOfGoods
        {
            get { return goodsNoOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsNoOfGoods, v))
                {
                    goodsNoOfGoods = v;
                    OnChange(EventFlag.FldGoodsNoOfGoods);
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

        /// <summary>
        /// HangPriceAmt and HangPriceAmount are distinct fields with distinct flags, and an
        /// assignment to one does not reach the other.
        /// </summary>
        public double HangPriceAmt
        {
            get { return hangPriceAmt; }
            set
            {
                double v = value;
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

        public double HangPriceOfGoods
        {
            get { return hangPriceOfGoods; }
            set
            {
                double v = value;
                if (!object.Equals(hangPriceOfGoods, v))
                {
                    hangPriceOfGoods = v;
                    OnChange(EventFlag.FldHangPriceOfGoods);
                }
            }
        }

        public string IoTypeNameOfIoType
        {
            get { return ioTypeNameOfIoType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeNameOfIoType, v))
                {
                    ioTypeNameOfIoType = v;
                    OnChange(EventFlag.FldIoTypeNameOfIoType);
                }
            }
        }

        public string IsAccountText
        {
            get { return isAccountText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(isAccountText, v))
                {
                    isAccountText = v;
                    OnChange(EventFlag.FldIsAccountText);
                }
            }
        }

        /// <summary>
        /// The boxed bool is compared, so FldIsHang is raised only when the value actually flips.
        /// </summary>
        public bool IsHang
        {
            get { return isHang; }
            set
            {
                bool v = value;
                if (!object.Equals(isHang, v))
                {
                    isHang = v;
                    OnChange(EventFlag.FldIsHang);
                }
            }
        }

        /// <summary>
        /// A bool stored apart from the int IsVipIntegral. No conversion between them happens here.
        /// </summary>
        public bool IsVipIntegralBool
        {
            get { return isVipIntegralBool; }
            set
            {
                bool v = value;
                if (!object.Equals(isVipIntegralBool, v))
                {
                    isVipIntegralBool = v;
                    OnChange(EventFlag.FldIsVipIntegralBool);
                }
            }
        }

        public string JewelrySizeOfJ
        {
            get { return jewelrySizeOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(jewelrySizeOfJ, v))
                {
                    jewelrySizeOfJ = v;
                    OnChange(EventFlag.FldJewelrySizeOfJ);
                }
            }
        }

        public double LeftAmount
        {
            get { return leftAmount; }
            set
            {
                double v = value;
                if (!object.Equals(leftAmount, v))
                {
                    leftAmount = v;
                    OnChange(EventFlag.FldLeftAmount);
                }
            }
        }

        public string MainStoneCtOfJ
        {
            get { return mainStoneCtOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mainStoneCtOfJ, v))
                {
                    mainStoneCtOfJ = v;
                    OnChange(EventFlag.FldMainStoneCtOfJ);
                }
            }
        }

        public double MainStoneQtyOfJ
        {
            get { return mainStoneQtyOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(mainStoneQtyOfJ, v))
                {
                    mainStoneQtyOfJ = v;
                    OnChange(EventFlag.FldMainStoneQtyOfJ);
                }
            }
        }

        /// <summary>
        /// A string that is separate from the double MatchedAmount. It is trimmed and stored
        /// without any numeric check.
        /// </summary>
        public string MatchedAmountReal
        {
            get { return matchedAmountReal; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(matchedAmountReal, v))
                {
                    matchedAmountReal = v;
                    OnChange(EventFlag.FldMatchedAmountReal);
                }
            }
        }

        public double MoneyRatio
        {
            get { return moneyRatio; }
            set
            {
                double v = value;
                if (!object.Equals(moneyRatio, v))
                {
                    moneyRatio = v;
                    OnChange(EventFlag.FldMoneyRatio);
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

        /// <summary>
        /// Property1 to Property3 are free strings with the usual trim-and-compare rule and no
        /// length check.
        /// </summary>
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

        public string PurityOfJ
        {
            get { return purityOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purityOfJ, v))
                {
                    purityOfJ = v;
                    OnChange(EventFlag.FldPurityOfJ);
                }
            }
        }

        public double ReceivableAmount
        {
            get { return receivableAmount; }
            set
            {
                double v = value;
                if (!object.Equals(receivableAmount, v))
                {
                    receivableAmount = v;
                    OnChange(EventFlag.FldReceivableAmount);
                }
            }
        }

        public double ReceivedAmount
        {
            get { return receivedAmount; }
            set
            {
                double v = value;
                if (!object.Equals(receivedAmount, v))
                {
                    receivedAmount = v;
                    OnChange(EventFlag.FldReceivedAmount);
                }
            }
        }

        /// <summary>
        /// Compared with Vip's own Equals. An instance equal to the current one is not stored, so
        /// the bill keeps the earlier object.
        /// </summary>
        public Vip RecommenderVIP
        {
            get { return recommenderVIP; }
            set
            {
                Vip v = value;
                if (!object.Equals(recommenderVIP, v))
                {
                    recommenderVIP = v;
                    OnChange(EventFlag.FldRecommenderVIP);
                }
            }
        }

        /// <summary>
        /// The reference is stored as given, with no copy. Later edits made inside the list through
        /// another holder show up here without any event.
        /// </summary>
        public RetailCashDetailList RetailCashDetail
        {
            get { return retailCashDetail; }
            set
            {
                RetailCashDetailList v = value;
                if (!object.Equals(retailCashDetail, v))
                {
                    retailCashDetail = v;
                    OnChange(EventFlag.FldRetailCashDetail);
                }
            }
        }

        public string RetailCashStateName
        {
            get { return retailCashStateName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(retailCashStateName, v))
                {
                    retailCashStateName = v;
                    OnChange(EventFlag.FldRetailCashStateName);
                }
            }
        }

        /// <summary>
        /// Same rule as RetailCashDetail: a reference assignment compared through the list type's
        /// Equals.
        /// </summary>
        public RetailDetailList RetailDetail
        {
            get { return retailDetail; }
            set
            {
                RetailDetailList v = value;
                if (!object.Equals(retailDetail, v))
                {
                    retailDetail = v;
                    OnChange(EventFlag.FldRetailDetail);
                }
            }
        }

        public string ReturnStateFlagText
        {
            get { return returnStateFlagText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(returnStateFlagText, v))
                {
                    returnStateFlagText = v;
                    OnChange(EventFlag.FldReturnStateFlagText);
                }
            }
        }

        public string ReturnStateNameOfRs
        {
            get { return returnStateNameOfRs; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(returnStateNameOfRs, v))
                {
                    returnStateNameOfRs = v;
                    OnChange(EventFlag.FldReturnStateNameOfRs);
                }
            }
        }

        /// <summary>
        /// Backs rvipId, which is distinct from rVipId and not length-checked.
        /// </summary>
        public string RvipId
        {
            get { return rvipId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(rvipId, v))
                {
                    rvipId = v;
                    OnChange(EventFlag.FldRvipId);
                }
            }
        }

        public string SaleAmountDisplay
        {
            get { return saleAmountDisplay; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(saleAmountDisplay, v))
                {
                    saleAmountDisplay = v;
                    OnChange(EventFlag.FldSaleAmountDisplay);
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

        public double SalePriceRatio
        {
            get { return salePriceRatio; }
            set
            {
                double v = value;
                if (!object.Equals(salePriceRatio, v))
                {
                    salePriceRatio = v;
                    OnChange(EventFlag.FldSalePriceRatio);
                }
            }
        }

        public string SaleQtyDisplay
        {
            get { return saleQtyDisplay; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(saleQtyDisplay, v))
                {
                    saleQtyDisplay = v;
                    OnChange(EventFlag.FldSaleQtyDisplay);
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

        public string ScrapeMoneyReal
        {
            get { return scrapeMoneyReal; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(scrapeMoneyReal, v))
                {
                    scrapeMoneyReal = v;
                    OnChange(EventFlag.FldScrapeMoneyReal);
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

        public string StateNameOfState
        {
            get { return stateNameOfState; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfState, v))
                {
                    stateNameOfState = v;
                    OnChange(EventFlag.FldStateNameOfState);
                }
            }
        }

        /// <summary>
        /// The detail list is held by reference. Replacing it raises FldStoIoDetail, but changes
        /// made inside the list raise nothing on this bill.
        /// </summary>
        public StoIoDetailList StoIoDetail
        {
            get { return stoIoDetail; }
            set
            {
                StoIoDetailList v = value;
                if (!object.Equals(stoIoDetail, v))
                {
                    stoIoDetail = v;
                    OnChange(EventFlag.FldStoIoDetail);
                }
            }
        }

        public string SupplierNameOfSupplier
        {
            get { return supplierNameOfSupplier; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfSupplier, v))
                {
                    supplierNameOfSupplier = v;
                    OnChange(EventFlag.FldSupplierNameOfSupplier);
                }
            }
        }

        public string SupplierNoOfSupplier
        {
            get { return supplierNoOfSupplier; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfSupplier, v))
                {
                    supplierNoOfSupplier = v;
                    OnChange(EventFlag.FldSupplierNoOfSupplier);
                }
            }
        }

        public string TagAmountReal
        {
            get { return tagAmountReal; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tagAmountReal, v))
                {
                    tagAmountReal = v;
                    OnChange(EventFlag.FldTagAmountReal);
                }
            }
        }

        public string UpdatedTimeText
        {
            get { return updatedTimeText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedTimeText, v))
                {
                    updatedTimeText = v;
                    OnChange(EventFlag.FldUpdatedTimeText);
                }
            }
        }

        public string VipNameOfV
        {
            get { return vipNameOfV; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNameOfV, v))
                {
                    vipNameOfV = v;
                    OnChange(EventFlag.FldVipNameOfV);
                }
            }
        }

        public string VipNoOfV
        {
            get { return vipNoOfV; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNoOfV, v))
                {
                    vipNoOfV = v;
                    OnChange(EventFlag.FldVipNoOfV);
                }
            }
        }

        /// <summary>
        /// This int and the string VoucherCreatedBool are separate. Setting the number leaves the
        /// string as it was.
        /// </summary>
        public int VoucherCreated
        {
            get { return voucherCreated; }
            set
            {
                int v = value;
                if (!object.Equals(voucherCreated, v))
                {
                    voucherCreated = v;
                    OnChange(EventFlag.FldVoucherCreated);
                }
            }
        }

        public string VoucherCreatedBool
        {
            get { return voucherCreatedBool; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(voucherCreatedBool, v))
                {
                    voucherCreatedBool = v;
                    OnChange(EventFlag.FldVoucherCreatedBool);
                }
            }
        }

        public string WarehouseNameOfInW
        {
            get { return warehouseNameOfInW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfInW, v))
                {
                    warehouseNameOfInW = v;
                    OnChange(EventFlag.FldWarehouseNameOfInW);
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

        public string WarehouseNoOfInW
        {
            get { return warehouseNoOfInW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfInW, v))
                {
                    warehouseNoOfInW = v;
                    OnChange(EventFlag.FldWarehouseNoOfInW);
                }
            }
        }

        /// <summary>
        /// The last property. Its Fld flag is the final prefixed member, and the trailing flags
        /// come after it in the enum.
        /// </summary>
        public string WarehouseNoOfWarehouse
        {
            get { return warehouseNoOfWarehouse; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfWarehouse, v))
                {
                    warehouseNoOfWarehouse = v;
                    OnChange(EventFlag.FldWarehouseNoOfWarehouse);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Convenience overload that discards the name of the failing property and keeps only the
        /// message.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks stored string fields one at a time in a fixed order and stops at the first one
        /// whose GB18030 byte count exceeds its limit. It then returns false, with property set to
        /// the C# property name and err set to a message naming the column. Null fields are
        /// skipped, and an empty string counts 0 bytes and passes. Numeric, date and display fields
        /// are not examined, and the bill itself is never changed.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Byte counts, not character counts, decide. ASCII characters take 1 byte and most
            // Chinese characters take 2, so a 36-byte limit admits 36 ASCII or 18 Chinese
            // characters.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // For example, a billId of 36 ASCII characters gives 36 bytes and passes, while 19
            // Chinese characters give 38 bytes and return false with property "BillId". The stored
            // value is already trimmed by the setter, so outer spaces do not count.
            if (billId != null)
                if (goggo.GetByteCount(billId) > 36)
                {
                    err = "bill_id 长度溢出";
                    property = "BillId";
                    return false;
                }
            if (billNo != null)
                if (goggo.GetByteCount(billNo) > 36)
                {
                    err = "bill_no 长度溢出";
                    property = "BillNo";
                    return false;
                }
            if (supplierId != null)
                if (goggo.GetByteCount(supplierId) > 36)
                {
                    err = "supplier_id 长度溢出";
                    property = "SupplierId";
                    return false;
                }
            if (empId != null)
                if (goggo.GetByteCount(empId) > 36)
                {
                    err = "emp_id 长度溢出";
                    property = "EmpId";
                    return false;
                }
            if (warehouseId != null)
                if (goggo.GetByteCount(warehouseId) > 36)
                {
                    err = "warehouse_id 长度溢出";
                    property = "WarehouseId";
                    return false;
                }
            // Flag-style fields are allowed only 2 bytes: one Chinese character or two ASCII
            // characters.
            if (ioTypeFlag != null)
                if (goggo.GetByteCount(ioTypeFlag) > 2)
                {
                    err = "io_type_flag 长度溢出";
                    property = "IoTypeFlag";
                    return false;
                }
            if (refBillId != null)
                if (goggo.GetByteCount(refBillId) > 36)
                {
                    err = "ref_bill_id 长度溢出";
                    property = "RefBillId";
                    return false;
                }
            if (billStateFlag != null)
                if (goggo.GetByteCount(billStateFlag) > 2)
                {
                    err = "bill_state_flag 长度溢出";
                    property = "BillStateFlag";
                    return false;
                }
            if (shiftrecordId != null)
                if (goggo.GetByteCount(shiftrecordId) > 36)
                {
                    err = "shiftrecord_id 长度溢出";
                    property = "ShiftrecordId";
                    return false;
                }
            if (auditedBy != null)
                if (goggo.GetByteCount(auditedBy) > 36)
                {
                    err = "audited_by 长度溢出";
                    property = "AuditedBy";
                    return false;
                }
            if (costAuditedBy != null)
                if (goggo.GetByteCount(costAuditedBy) > 36)
                {
                    err = "cost_audited_by 长度溢出";
                    property = "CostAuditedBy";
                    return false;
                }
            // Remark is checked after the earlier id fields. A bill with both a too-long billId
            // and a too-long remark reports only BillId.
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 36)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 36)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
                    return false;
                }
            if (inBillId != null)
                if (goggo.GetByteCount(inBillId) > 36)
                {
                    err = "in_bill_id 长度溢出";
                    property = "InBillId";
                    return false;
                }
            if (inWarehouseId != null)
                if (goggo.GetByteCount(inWarehouseId) > 36)
                {
                    err = "in_warehouse_id 长度溢出";
                    property = "InWarehouseId";
                    return false;
                }
            if (inStateFlag != null)
                if (goggo.GetByteCount(inStateFlag) > 2)
                {
                    err = "in_state_flag 长度溢出";
                    property = "InStateFlag";
                    return false;
                }
            if (empNo != null)
                if (goggo.GetByteCount(empNo) > 36)
                {
                    err = "emp_no 长度溢出";
                    property = "EmpNo";
                    return false;
                }
            if (customerId != null)
                if (goggo.GetByteCount(customerId) > 36)
                {
                    err = "customer_id 长度溢出";
                    property = "CustomerId";
                    return false;
                }
            // This limit is 30 bytes, not 36, so a reference number that fits an id field can
            // still fail here.
            if (refBillNo != null)
                if (goggo.GetByteCount(refBillNo) > 30)
                {
                    err = "ref_bill_no 长度溢出";
                    property = "RefBillNo";
                    return false;
                }
            if (purpose != null)
                if (goggo.GetByteCount(purpose) > 36)
                {
                    err = "purpose 长度溢出";
                    property = "Purpose";
                    return false;
                }
            if (returnStateFlag != null)
                if (goggo.GetByteCount(returnStateFlag) > 2)
                {
                    err = "return_state_flag 长度溢出";
                    property = "ReturnStateFlag";
                    return false;
                }
            // returnBillNo and deliverNo share a 20-byte limit.
            if (returnBillNo != null)
                if (goggo.GetByteCount(returnBillNo) > 20)
                {
                    err = "return_bill_no 长度溢出";
                    property = "ReturnBillNo";
                    return false;
                }
            if (deliverNo != null)
                if (goggo.GetByteCount(deliverNo) > 20)
                {
                    err = "deliver_no 长度溢出";
                    property = "DeliverNo";
                    return false;
                }
            if (vipId != null)
                if (goggo.GetByteCount(vipId) > 36)
                {
                    err = "vip_id 长度溢出";
                    property = "VipId";
                    return false;
                }
            if (rVipId != null)
                if (goggo.GetByteCount(rVipId) > 36)
                {
                    err = "r_vip_id 长度溢出";
                    property = "RVipId";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }
            if (relationId != null)
                if (goggo.GetByteCount(relationId) > 36)
                {
                    err = "relation_id 长度溢出";
                    property = "RelationId";
                    return false;
                }
            if (joinDeliveryId != null)
                if (goggo.GetByteCount(joinDeliveryId) > 36)
                {
                    err = "join_delivery_id 长度溢出";
                    property = "JoinDeliveryId";
                    return false;
                }
            if (receiver != null)
                if (goggo.GetByteCount(receiver) > 36)
                {
                    err = "receiver 长度溢出";
                    property = "Receiver";
                    return false;
                }
            // The address gets 200 bytes, the second-largest limit after remark.
            if (customerReceiveAddress != null)
                if (goggo.GetByteCount(customerReceiveAddress) > 200)
                {
                    err = "customer_receive_address 长度溢出";
                    property = "CustomerReceiveAddress";
                    return false;
                }
            if (paymentTypeId != null)
                if (goggo.GetByteCount(paymentTypeId) > 36)
                {
                    err = "payment_type_id 长度溢出";
                    property = "PaymentTypeId";
                    return false;
                }
            // The final check. Passing it means every checked field is within its limit.
            if (receiverName != null)
                if (goggo.GetByteCount(receiverName) > 50)
                {
                    err = "receiver_name 长度溢出";
                    property = "ReceiverName";
                    return false;
                }

            // On success both out values are set to null, so a caller can test err for null as
            // well as the return value.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Creates a fresh bill and fills it through Copy(src). The copy has no subscribers, no
        /// open edit and isModified false, because none of those are copied.
        /// </summary>
        public StoIo Copy()
        {
            StoIo v = new StoIo();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes every data field from src directly, without setters: no trimming, no comparison,
        /// no events and no change to isModified. A field added to the class must be added here
        /// too, otherwise BeginEdit and CancelEdit will not roll it back.
        /// </summary>
        public void Copy(StoIo src)
        {
            billId = src.billId;
            billNo = src.billNo;
            billDate = src.billDate;
            supplierId = src.supplierId;
            empId = src.empId;
            warehouseId = src.warehouseId;
            ioTypeFlag = src.ioTypeFlag;
            ioMode = src.ioMode;
            qty = src.qty;
            amount = src.amount;
            refBillId = src.refBillId;
            billStateFlag = src.billStateFlag;
            shiftrecordId = src.shiftrecordId;
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            costAuditedState = src.costAuditedState;
            costAuditedBy = src.costAuditedBy;
            costAuditedTime = src.costAuditedTime;
            costSequence = src.costSequence;
            isAccount = src.isAccount;
            remark = src.remark;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            inBillId = src.inBillId;
            inWarehouseId = src.inWarehouseId;
            inStateFlag = src.inStateFlag;
            empNo = src.empNo;
            customerId = src.customerId;
            refBillNo = src.refBillNo;
            purpose = src.purpose;
            cuteRate = src.cuteRate;
            returnStateFlag = src.returnStateFlag;
            returnQty = src.returnQty;
            returnBillNo = src.returnBillNo;
            saleType = src.saleType;
            favoredAmount = src.favoredAmount;
            orderAmount = src.orderAmount;
            matchedAmount = src.matchedAmount;
            paymentAmount = src.paymentAmount;
            moneyBackDays = src.moneyBackDays;
            lastPayDate = src.lastPayDate;
            scrapeAmount = src.scrapeAmount;
            scrapeType = src.scrapeType;
            deliverNo = src.deliverNo;
            vipId = src.vipId;
            retailCashStateFlag = src.retailCashStateFlag;
            rVipId = src.rVipId;
            companyId = src.companyId;
            relationId = src.relationId;
            isDelivery = src.isDelivery;
            joinDeliveryId = src.joinDeliveryId;
            costAmt = src.costAmt;
            tagAmt = src.tagAmt;
            receiver = src.receiver;
            receivertype = src.receivertype;
            customerReceiveAddress = src.customerReceiveAddress;
            paymentTypeId = src.paymentTypeId;
            isVipIntegral = src.isVipIntegral;
            receiverName = src.receiverName;
            auditedTimeText = src.auditedTimeText;
            auxStoneCtOfJ = src.auxStoneCtOfJ;
            auxStoneQtyOfJ = src.auxStoneQtyOfJ;
            billDateText = src.billDateText;
            billNoOfInBill = src.billNoOfInBill;
            billNoOfPurch = src.billNoOfPurch;
            billNoOfCh = src.billNoOfCh;
            cashBy = src.cashBy;
            cashTimeText = src.cashTimeText;
            certificate1NoOfJ = src.certificate1NoOfJ;
            colOfJ = src.colOfJ;
            color = src.color;
            comNameOfCom = src.comNameOfCom;
            createdTimeText = src.createdTimeText;
            customerNameOfC = src.customerNameOfC;
            customerNoOfC = src.customerNoOfC;
            dibsAmount = src.dibsAmount;
            discount = src.discount;
            empNameOfEmp = src.empNameOfEmp;
            empNoOfEmp = src.empNoOfEmp;
            factAmount = src.factAmount;
            finishedWeightOfJ = src.finishedWeightOfJ;
            goldFinenessOfJ = src.goldFinenessOfJ;
            goldWeightOfJ = src.goldWeightOfJ;
            goodsNameOfG = src.goodsNameOfG;
            goodsNameOfGoods = src.goodsNameOfGoods;
            goodsNoOfG = src.goodsNoOfG;
            goodsNoOfGoods = src.goodsNoOfGoods;
            hangPriceAmount = src.hangPriceAmount;
            hangPriceAmt = src.hangPriceAmt;
            hangPriceOfG = src.hangPriceOfG;
            hangPriceOfGoods = src.hangPriceOfGoods;
            ioTypeNameOfIoType = src.ioTypeNameOfIoType;
            isAccountText = src.isAccountText;
            isHang = src.isHang;
            isVipIntegralBool = src.isVipIntegralBool;
            jewelrySizeOfJ = src.jewelrySizeOfJ;
            leftAmount = src.leftAmount;
            mainStoneCtOfJ = src.mainStoneCtOfJ;
            mainStoneQtyOfJ = src.mainStoneQtyOfJ;
            matchedAmountReal = src.matchedAmountReal;
            moneyRatio = src.moneyRatio;
            originalSalePrice = src.originalSalePrice;
            price = src.price;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            purityOfJ = src.purityOfJ;
            receivableAmount = src.receivableAmount;
            receivedAmount = src.receivedAmount;
            // These lines share the referenced objects with src. CancelEdit therefore restores
            // which object the bill points to, not the contents of that object.
            recommenderVIP = src.recommenderVIP;
            retailCashDetail = src.retailCashDetail;
            retailCashStateName = src.retailCashStateName;
            retailDetail = src.retailDetail;
            returnStateFlagText = src.returnStateFlagText;
            returnStateNameOfRs = src.returnStateNameOfRs;
            rvipId = src.rvipId;
            saleAmountDisplay = src.saleAmountDisplay;
            salePrice = src.salePrice;
            salePriceRatio = src.salePriceRatio;
            saleQtyDisplay = src.saleQtyDisplay;
            saleTypeName = src.saleTypeName;
            scrapeMoneyReal = src.scrapeMoneyReal;
            sizeValue = src.sizeValue;
            stateNameOfState = src.stateNameOfState;
            stoIoDetail = src.stoIoDetail;
            supplierNameOfSupplier = src.supplierNameOfSupplier;
            supplierNoOfSupplier = src.supplierNoOfSupplier;
            tagAmountReal = src.tagAmountReal;
            updatedTimeText = src.updatedTimeText;
            vipNameOfV = src.vipNameOfV;
            vipNoOfV = src.vipNoOfV;
            voucherCreated = src.voucherCreated;
            voucherCreatedBool = src.voucherCreatedBool;
            warehouseNameOfInW = src.warehouseNameOfInW;
            warehouseNameOfWarehouse = src.warehouseNameOfWarehouse;
            warehouseNoOfInW = src.warehouseNoOfInW;
            warehouseNoOfWarehouse = src.warehouseNoOfWarehouse;
        }

        /// <summary>
        /// Only the first call takes a snapshot and raises BeginEdit. Later calls while an edit is
        /// open do nothing, so the rollback point stays at the first call.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores all fields from the snapshot in one silent Copy, clears bak and raises only
        /// CancelEdit. Bound views get no per-field PropertyChanged for the restored values, and
        /// isModified stays true if anything changed during the edit. Without an open edit it does
        /// nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the current values, drops the snapshot and raises EndEdit. A call with no open
        /// edit raises nothing.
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
        /// Virtual, so a subclass can react to field changes. The trailing flags that some setters
        /// send directly never pass through here, so an override does not see them.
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
                    isModified = true;
                    // Substring(3) drops the Fld prefix, for example FldPaymentAmount gives
                    // "PaymentAmount", the name binding expects. The name is right only for
                    // Fld-prefixed flags; WarehouseIdChanged passed here would give
                    // "ehouseIdChanged", which is why those flags bypass this method.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // For field flags Changed comes after PropertyChanged, and for lifecycle flags it is
            // the only notice. A Changed handler therefore always sees isModified already updated.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over every data field, including display fields and the four reference
        /// members, which are compared by their own Equals. bak, isModified and subscribers are
        /// ignored. A null or non-StoIo argument gives false.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is StoIo))
                return false;
            StoIo b = o as StoIo;
            // Chained with &&, so evaluation stops at the first differing field. Doubles use
            // Double.Equals here as well, so two bills holding NaN in the same field still compare
            // equal.
            return object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billDate, b.billDate)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(empId, b.empId)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(ioTypeFlag, b.ioTypeFlag)
                && object.Equals(ioMode, b.ioMode)
                && object.Equals(qty, b.qty)
                && object.Equals(amount, b.amount)
                && object.Equals(refBillId, b.refBillId)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(shiftrecordId, b.shiftrecordId)
                && object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(costAuditedState, b.costAuditedState)
                && object.Equals(costAuditedBy, b.costAuditedBy)
                && object.Equals(costAuditedTime, b.costAuditedTime)
                && object.Equals(costSequence, b.costSequence)
                && object.Equals(isAccount, b.isAccount)
                && object.Equals(remark, b.remark)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(inBillId, b.inBillId)
                && object.Equals(inWarehouseId, b.inWarehouseId)
                && object.Equals(inStateFlag, b.inStateFlag)
                && object.Equals(empNo, b.empNo)
                && object.Equals(customerId, b.customerId)
                && object.Equals(refBillNo, b.refBillNo)
                && object.Equals(purpose, b.purpose)
                && object.Equals(cuteRate, b.cuteRate)
                && object.Equals(returnStateFlag, b.returnStateFlag)
                && object.Equals(returnQty, b.returnQty)
                && object.Equals(returnBillNo, b.returnBillNo)
                && object.Equals(saleType, b.saleType)
                && object.Equals(favoredAmount, b.favoredAmount)
                && object.Equals(orderAmount, b.orderAmount)
                && object.Equals(matchedAmount, b.matchedAmount)
                && object.Equals(paymentAmount, b.paymentAmount)
                && object.Equals(moneyBackDays, b.moneyBackDays)
                && object.Equals(lastPayDate, b.lastPayDate)
                && object.Equals(scrapeAmount, b.scrapeAmount)
                && object.Equals(scrapeType, b.scrapeType)
                && object.Equals(deliverNo, b.deliverNo)
                && object.Equals(vipId, b.vipId)
                && object.Equals(retailCashStateFlag, b.retailCashStateFlag)
                && object.Equals(rVipId, b.rVipId)
                && object.Equals(companyId, b.companyId)
                && object.Equals(relationId, b.relationId)
                && object.Equals(isDelivery, b.isDelivery)
                && object.Equals(joinDeliveryId, b.joinDeliveryId)
                && object.Equals(costAmt, b.costAmt)
                && object.Equals(tagAmt, b.tagAmt)
                && object.Equals(receiver, b.receiver)
                && object.Equals(receivertype, b.receivertype)
                && object.Equals(customerReceiveAddress, b.customerReceiveAddress)
                && object.Equals(paymentTypeId, b.paymentTypeId)
                && object.Equals(isVipIntegral, b.isVipIntegral)
                && object.Equals(receiverName, b.receiverName)
                && object.Equals(auditedTimeText, b.auditedTimeText)
                && object.Equals(auxStoneCtOfJ, b.auxStoneCtOfJ)
                && object.Equals(auxStoneQtyOfJ, b.auxStoneQtyOfJ)
                && object.Equals(billDateText, b.billDateText)
                && object.Equals(billNoOfInBill, b.billNoOfInBill)
                && object.Equals(billNoOfPurch, b.billNoOfPurch)
                && object.Equals(billNoOfCh, b.billNoOfCh)
                && object.Equals(cashBy, b.cashBy)
                && object.Equals(cashTimeText, b.cashTimeText)
                && object.Equals(certificate1NoOfJ, b.certificate1NoOfJ)
                && object.Equals(colOfJ, b.colOfJ)
                && object.Equals(color, b.color)
                && object.Equals(comNameOfCom, b.comNameOfCom)
                && object.Equals(createdTimeText, b.createdTimeText)
                && object.Equals(customerNameOfC, b.customerNameOfC)
                && object.Equals(customerNoOfC, b.customerNoOfC)
                && object.Equals(dibsAmount, b.dibsAmount)
                && object.Equals(discount, b.discount)
                && object.Equals(empNameOfEmp, b.empNameOfEmp)
                && object.Equals(empNoOfEmp, b.empNoOfEmp)
                && object.Equals(factAmount, b.factAmount)
                && object.Equals(finishedWeightOfJ, b.finishedWeightOfJ)
                && object.Equals(goldFinenessOfJ, b.goldFinenessOfJ)
                && object.Equals(goldWeightOfJ, b.goldWeightOfJ)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(goodsNoOfGoods, b.goodsNoOfGoods)
                && object.Equals(hangPriceAmount, b.hangPriceAmount)
                && object.Equals(hangPriceAmt, b.hangPriceAmt)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(hangPriceOfGoods, b.hangPriceOfGoods)
                && object.Equals(ioTypeNameOfIoType, b.ioTypeNameOfIoType)
                && object.Equals(isAccountText, b.isAccountText)
                && object.Equals(isHang, b.isHang)
                && object.Equals(isVipIntegralBool, b.isVipIntegralBool)
                && object.Equals(jewelrySizeOfJ, b.jewelrySizeOfJ)
                && object.Equals(leftAmount, b.leftAmount)
                && object.Equals(mainStoneCtOfJ, b.mainStoneCtOfJ)
                && object.Equals(mainStoneQtyOfJ, b.mainStoneQtyOfJ)
                && object.Equals(matchedAmountReal, b.matchedAmountReal)
                && object.Equals(moneyRatio, b.moneyRatio)
                && object.Equals(originalSalePrice, b.originalSalePrice)
                && object.Equals(price, b.price)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(purityOfJ, b.purityOfJ)
                && object.Equals(receivableAmount, b.receivableAmount)
                && object.Equals(receivedAmount, b.receivedAmount)
                && object.Equals(recommenderVIP, b.recommenderVIP)
                && object.Equals(retailCashDetail, b.retailCashDetail)
                && object.Equals(retailCashStateName, b.retailCashStateName)
                && object.Equals(retailDetail, b.retailDetail)
                && object.Equals(returnStateFlagText, b.returnStateFlagText)
                && object.Equals(returnStateNameOfRs, b.returnStateNameOfRs)
                && object.Equals(rvipId, b.rvipId)
                && object.Equals(saleAmountDisplay, b.saleAmountDisplay)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(salePriceRatio, b.salePriceRatio)
                && object.Equals(saleQtyDisplay, b.saleQtyDisplay)
                && object.Equals(saleTypeName, b.saleTypeName)
                && object.Equals(scrapeMoneyReal, b.scrapeMoneyReal)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(stateNameOfState, b.stateNameOfState)
                && object.Equals(stoIoDetail, b.stoIoDetail)
                && object.Equals(supplierNameOfSupplier, b.supplierNameOfSupplier)
                && object.Equals(supplierNoOfSupplier, b.supplierNoOfSupplier)
                && object.Equals(tagAmountReal, b.tagAmountReal)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(vipNameOfV, b.vipNameOfV)
                && object.Equals(vipNoOfV, b.vipNoOfV)
                && object.Equals(voucherCreated, b.voucherCreated)
                && object.Equals(voucherCreatedBool, b.voucherCreatedBool)
                && object.Equals(warehouseNameOfInW, b.warehouseNameOfInW)
                && object.Equals(warehouseNameOfWarehouse, b.warehouseNameOfWarehouse)
                && object.Equals(warehouseNoOfInW, b.warehouseNoOfInW)
                && object.Equals(warehouseNoOfWarehouse, b.warehouseNoOfWarehouse)
                ;
        }
        /// <summary>
        /// Uses billId alone, which agrees with Equals because equal bills always share billId.
        /// Every bill with a null billId hashes to 0, so such bills all land in one bucket of a
        /// hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
