/*
 * Holds one detail row of a retail cash record as a set of change-tracked fields that a
 * data-binding UI can edit. Every property setter normalizes the value and compares it with the
 * current one. Only on a real change does it store the value and call OnChange with the field's
 * Fld flag, which sets isModified, raises PropertyChanged with the property name and forwards the
 * flag through Changed. The IEditableObject methods keep a snapshot in bak so an edit can be
 * rolled back, and they report their steps through Changed without touching isModified. Copy moves
 * raw field values with no events; Equals compares all data fields, while GetHashCode uses only
 * detailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// Implements IEditableObject so a grid can begin, commit or cancel a row edit, and
    /// INotifyPropertyChanged so bound controls refresh per property.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.RetailCashDetail")]
    public class RetailCashDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Every backing field is compared in Equals and assigned in Copy(RetailCashDetail), so a
        /// new field has to be added to both as well as given a setter and an Fld flag.
        /// </summary>
        private double amount;
        private double amountOfI;
        private DateTime billDateOfI;
        /// <summary>
        /// This is a DateTime kept apart from billDateOfI; neither setter updates the other.
        /// </summary>
        private DateTime billDateOfIText;
        private string billNoOfI;
        private string cardNo;
        private string cashBy;
        private string cashStateName;
        private DateTime cashTime;
        /// <summary>
        /// This string is stored independently of cashTime; setting one never changes the other.
        /// </summary>
        private string cashTimeText;
        private int cashTypeFlag;
        private double cashedAmount;
        private string color;
        private string customerNameOfC;
        private string customerNoOfC;
        /// <summary>
        /// This is the only field GetHashCode reads.
        /// </summary>
        private string detailId;
        private double dibsAmount;
        private double discount;
        private string empNameOfE;
        private string empNoOfE;
        private double factAmount;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private double ioModeOfI;
        private int isPresent;
        private int isRedemptionPoints;
        private double leftAmount;
        private double matchedAmountOfI;
        private double originalSalePrice;
        private string payTypeId;
        private double qty;
        private double qtyOfI;
        private double receivableAmount;
        private double receivedAmount;
        private string refBillId;
        private string remark;
        private string retailCashStateName;
        private double salePrice;
        private string sizeValue;
        private string srcBillId;
        private string stateNameOfB;
        private double unMatchAmount;
        private int useIntegral;
        private DateTime version;
        private string vipId;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// Snapshot taken by BeginEdit and consumed by CancelEdit or EndEdit. While it is non-null
        /// an edit is open, which is why a second BeginEdit is ignored.
        /// </summary>
        [NonSerialized]
        private RetailCashDetail bak;
        /// <summary>
        /// Set to true by OnChange for any field flag and never reset inside this class. Copy and
        /// CancelEdit leave it as it is, so a cancelled edit still counts as modified if a setter
        /// ran during it.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// The setter is the only way in this class to clear the flag; assigning it raises no
        /// event.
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
        /// The handler receives the row that raised the event and a flag naming either the changed
        /// field or the edit step.
        /// </summary>
        public delegate void ChangedHandler(RetailCashDetail src, EventFlag flag);

        /// <summary>
        /// OnChange strips the first three characters of a flag's name to build the PropertyChanged
        /// name, so Fld members map to property names: FldAmount gives "Amount" and FldVipId gives
        /// "VipId". Setters raise only Fld members, and the IEditableObject methods raise
        /// BeginEdit, CancelEdit and EndEdit. The members after FldWarehouseNoOfW are not raised
        /// anywhere in this class.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldAmountOfI,FldBillDateOfI,FldBillDateOfIText,FldBillNoOfI,FldCardNo,FldCashBy,FldCashStateName,FldCashTime,FldCashTimeText,FldCashTypeFlag,FldCashedAmount,FldColor,FldCustomerNameOfC,FldCustomerNoOfC,FldDetailId,FldDibsAmount,FldDiscount,FldEmpNameOfE,FldEmpNoOfE,FldFactAmount,FldGoodsNameOfG,FldGoodsNoOfG,FldIoModeOfI,FldIsPresent,FldIsRedemptionPoints,FldLeftAmount,FldMatchedAmountOfI,FldOriginalSalePrice,FldPayTypeId,FldQty,FldQtyOfI,FldReceivableAmount,FldReceivedAmount,FldRefBillId,FldRemark,FldRetailCashStateName,FldSalePrice,FldSizeValue,FldSrcBillId,FldStateNameOfB,FldUnMatchAmount,FldUseIntegral,FldVersion,FldVipId,FldWarehouseNameOfW,FldWarehouseNoOfW,CHANGED_VALUE,ChangedByAmount,ChangedByFactAmount,ChangedByPayType,DELETE,FactAmount,FactAmountChanged,PAYTYPE_CHANGED,PayTypeChanged,ReceivedAmount,SumChanged,UPDATE
        }

        /// <summary>
        /// Fires on every OnChange call, edit flags included, and always after PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Fires only for field flags, carrying the property name derived from the flag.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Numeric setters compare through object.Equals on boxed doubles, so assigning the current
        /// value raises nothing. Double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0,
        /// so assigning -0.0 over 0.0 keeps 0.0 and stays silent.
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                if (!object.Equals(amount, v))
                {
                    // The field is stored before OnChange so that Changed and PropertyChanged
                    // handlers read the new value through the getter.
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public double AmountOfI
        {
            get { return amountOfI; }
            set
            {
                double v = value;
                if (!object.Equals(amountOfI, v))
                {
                    amountOfI = v;
                    OnChange(EventFlag.FldAmountOfI);
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// DateTimeKind counts as no change, and the old Kind is kept.
        /// </summary>
        public DateTime BillDateOfI
        {
            get { return billDateOfI; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDateOfI, v))
                {
                    billDateOfI = v;
                    OnChange(EventFlag.FldBillDateOfI);
                }
            }
        }

        public DateTime BillDateOfIText
        {
            get { return billDateOfIText; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDateOfIText, v))
                {
                    billDateOfIText = v;
                    OnChange(EventFlag.FldBillDateOfIText);
                }
            }
        }

        /// <summary>
        /// String setters trim before comparing and storing. Assigning " B01 " over "B01" raises
        /// nothing, whitespace-only input is stored as an empty string, and null stays null rather
        /// than becoming empty.
        /// </summary>
        public string BillNoOfI
        {
            get { return billNoOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfI, v))
                {
                    billNoOfI = v;
                    OnChange(EventFlag.FldBillNoOfI);
                }
            }
        }

        public string CardNo
        {
            get { return cardNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(cardNo, v))
                {
                    cardNo = v;
                    OnChange(EventFlag.FldCardNo);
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

        public string CashStateName
        {
            get { return cashStateName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(cashStateName, v))
                {
                    cashStateName = v;
                    OnChange(EventFlag.FldCashStateName);
                }
            }
        }

        public DateTime CashTime
        {
            get { return cashTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(cashTime, v))
                {
                    cashTime = v;
                    OnChange(EventFlag.FldCashTime);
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

        /// <summary>
        /// Int setters compare boxed ints and enforce no range, so any value is stored and
        /// reported.
        /// </summary>
        public int CashTypeFlag
        {
            get { return cashTypeFlag; }
            set
            {
                int v = value;
                if (!object.Equals(cashTypeFlag, v))
                {
                    cashTypeFlag = v;
                    OnChange(EventFlag.FldCashTypeFlag);
                }
            }
        }

        public double CashedAmount
        {
            get { return cashedAmount; }
            set
            {
                double v = value;
                if (!object.Equals(cashedAmount, v))
                {
                    cashedAmount = v;
                    OnChange(EventFlag.FldCashedAmount);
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

        public string EmpNameOfE
        {
            get { return empNameOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfE, v))
                {
                    empNameOfE = v;
                    OnChange(EventFlag.FldEmpNameOfE);
                }
            }
        }

        public string EmpNoOfE
        {
            get { return empNoOfE; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNoOfE, v))
                {
                    empNoOfE = v;
                    OnChange(EventFlag.FldEmpNoOfE);
                }
            }
        }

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

        public double IoModeOfI
        {
            get { return ioModeOfI; }
            set
            {
                double v = value;
                if (!object.Equals(ioModeOfI, v))
                {
                    ioModeOfI = v;
                    OnChange(EventFlag.FldIoModeOfI);
                }
            }
        }

        public int IsPresent
        {
            get { return isPresent; }
            set
            {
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

        public double MatchedAmountOfI
        {
            get { return matchedAmountOfI; }
            set
            {
                double v = value;
                if (!object.Equals(matchedAmountOfI, v))
                {
                    matchedAmountOfI = v;
                    OnChange(EventFlag.FldMatchedAmountOfI);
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

        public string PayTypeId
        {
            get { return payTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(payTypeId, v))
                {
                    payTypeId = v;
                    OnChange(EventFlag.FldPayTypeId);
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

        public double QtyOfI
        {
            get { return qtyOfI; }
            set
            {
                double v = value;
                if (!object.Equals(qtyOfI, v))
                {
                    qtyOfI = v;
                    OnChange(EventFlag.FldQtyOfI);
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
        /// Trimming applies to free text too, so leading or trailing spaces are dropped before the
        /// value is stored.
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

        public string SrcBillId
        {
            get { return srcBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(srcBillId, v))
                {
                    srcBillId = v;
                    OnChange(EventFlag.FldSrcBillId);
                }
            }
        }

        public string StateNameOfB
        {
            get { return stateNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfB, v))
                {
                    stateNameOfB = v;
                    OnChange(EventFlag.FldStateNameOfB);
                }
            }
        }

        public double UnMatchAmount
        {
            get { return unMatchAmount; }
            set
            {
                double v = value;
                if (!object.Equals(unMatchAmount, v))
                {
                    unMatchAmount = v;
                    OnChange(EventFlag.FldUnMatchAmount);
                }
            }
        }

        public int UseIntegral
        {
            get { return useIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(useIntegral, v))
                {
                    useIntegral = v;
                    OnChange(EventFlag.FldUseIntegral);
                }
            }
        }

        /// <summary>
        /// Uses the same tick-based comparison as the other DateTime setters; an equal value leaves
        /// both the field and isModified unchanged.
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
        /// Delegates to the two-out overload and drops the property name, so it always returns the
        /// same result.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Performs no checks: it always returns true with both out values null, so a caller's
        /// failure branch is never taken for this type.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Produces a detached duplicate. Copy(src) carries over only field values, so the new
        /// instance has no subscribers, no open edit and isModified false.
        /// </summary>
        public RetailCashDetail Copy()
        {
            RetailCashDetail v = new RetailCashDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns backing fields directly and bypasses the setters, so no trimming, comparison,
        /// events or isModified change happen. Strings are shared by reference, which is harmless
        /// because strings are immutable. A null src throws NullReferenceException on the first
        /// read.
        /// </summary>
        public void Copy(RetailCashDetail src)
        {
            amount = src.amount;
            amountOfI = src.amountOfI;
            billDateOfI = src.billDateOfI;
            billDateOfIText = src.billDateOfIText;
            billNoOfI = src.billNoOfI;
            cardNo = src.cardNo;
            cashBy = src.cashBy;
            cashStateName = src.cashStateName;
            cashTime = src.cashTime;
            cashTimeText = src.cashTimeText;
            cashTypeFlag = src.cashTypeFlag;
            cashedAmount = src.cashedAmount;
            color = src.color;
            customerNameOfC = src.customerNameOfC;
            customerNoOfC = src.customerNoOfC;
            detailId = src.detailId;
            dibsAmount = src.dibsAmount;
            discount = src.discount;
            empNameOfE = src.empNameOfE;
            empNoOfE = src.empNoOfE;
            factAmount = src.factAmount;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            ioModeOfI = src.ioModeOfI;
            isPresent = src.isPresent;
            isRedemptionPoints = src.isRedemptionPoints;
            leftAmount = src.leftAmount;
            matchedAmountOfI = src.matchedAmountOfI;
            originalSalePrice = src.originalSalePrice;
            payTypeId = src.payTypeId;
            qty = src.qty;
            qtyOfI = src.qtyOfI;
            receivableAmount = src.receivableAmount;
            receivedAmount = src.receivedAmount;
            refBillId = src.refBillId;
            remark = src.remark;
            retailCashStateName = src.retailCashStateName;
            salePrice = src.salePrice;
            sizeValue = src.sizeValue;
            srcBillId = src.srcBillId;
            stateNameOfB = src.stateNameOfB;
            unMatchAmount = src.unMatchAmount;
            useIntegral = src.useIntegral;
            version = src.version;
            vipId = src.vipId;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        /// <summary>
        /// Only the outermost call takes a snapshot. While bak is set, further calls do nothing, so
        /// repeated BeginEdit calls keep the values from before the first one.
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
        /// Restores every field from the snapshot in one step, without per-property events, then
        /// reports CancelEdit. Bound controls get no PropertyChanged for the restored values, and
        /// isModified keeps whatever the edit set. Example: if Amount goes from 10 to 12 during the
        /// edit, isModified becomes true; cancelling puts 10 back, but isModified stays true.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                // Clearing bak closes the edit, so the next BeginEdit takes a fresh snapshot.
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Commits by discarding the snapshot, since the fields already hold the edited values.
        /// Without an open edit it does nothing and raises no event.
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
        /// Central notifier for all setters and edit methods. Field flags mark the row modified and
        /// raise PropertyChanged first. Every flag, edit steps included, then goes out through
        /// Changed, so a Changed subscriber sees both kinds.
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
            // The null check is needed because invoking an event that has no subscribers would
            // throw NullReferenceException.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over all data fields. isModified, bak and subscribers are ignored, so an
        /// edited row and a fresh copy holding the same values compare equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // Any object that is not a RetailCashDetail, or a subclass of it, yields false.
            if (!(o is RetailCashDetail))
                return false;
            RetailCashDetail b = o as RetailCashDetail;
            // Doubles compare with Double.Equals, so NaN fields count as equal. Strings compare
            // ordinally and case-sensitively, and DateTimes compare by ticks.
            return object.Equals(amount, b.amount)
                && object.Equals(amountOfI, b.amountOfI)
                && object.Equals(billDateOfI, b.billDateOfI)
                && object.Equals(billDateOfIText, b.billDateOfIText)
                && object.Equals(billNoOfI, b.billNoOfI)
                && object.Equals(cardNo, b.cardNo)
                && object.Equals(cashBy, b.cashBy)
                && object.Equals(cashStateName, b.cashStateName)
                && object.Equals(cashTime, b.cashTime)
                && object.Equals(cashTimeText, b.cashTimeText)
                && object.Equals(cashTypeFlag, b.cashTypeFlag)
                && object.Equals(cashedAmount, b.cashedAmount)
                && object.Equals(color, b.color)
                && object.Equals(customerNameOfC, b.customerNameOfC)
                && object.Equals(customerNoOfC, b.customerNoOfC)
                && object.Equals(detailId, b.detailId)
                && object.Equals(dibsAmount, b.dibsAmount)
                && object.Equals(discount, b.discount)
                && object.Equals(empNameOfE, b.empNameOfE)
                && object.Equals(empNoOfE, b.empNoOfE)
                && object.Equals(factAmount, b.factAmount)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(ioModeOfI, b.ioModeOfI)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(isRedemptionPoints, b.isRedemptionPoints)
                && object.Equals(leftAmount, b.leftAmount)
                && object.Equals(matchedAmountOfI, b.matchedAmountOfI)
                && object.Equals(originalSalePrice, b.originalSalePrice)
                && object.Equals(payTypeId, b.payTypeId)
                && object.Equals(qty, b.qty)
                && object.Equals(qtyOfI, b.qtyOfI)
                && object.Equals(receivableAmount, b.receivableAmount)
                && object.Equals(receivedAmount, b.receivedAmount)
                && object.Equals(refBillId, b.refBillId)
                && object.Equals(remark, b.remark)
                && object.Equals(retailCashStateName, b.retailCashStateName)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(srcBillId, b.srcBillId)
                && object.Equals(stateNameOfB, b.stateNameOfB)
                && object.Equals(unMatchAmount, b.unMatchAmount)
                && object.Equals(useIntegral, b.useIntegral)
                && object.Equals(version, b.version)
                && object.Equals(vipId, b.vipId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        /// <summary>
        /// Hashes only detailId, which Equals also compares, so equal rows always share a hash
        /// code.
        /// </summary>
        public override int GetHashCode()
        {
            // All rows with a null detailId hash to 0.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
