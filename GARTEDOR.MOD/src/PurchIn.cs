/*
 * Holds one record of fifty-eight data fields as a bindable, editable object. The fields include
 * amounts, quantities, ratios, weights, descriptive texts, state flags, names and times, a version
 * and a nested StoIoDetailList. Every setter trims strings (null stays null), compares the value
 * with the current one, and only on a difference stores it and calls OnChange. OnChange marks the
 * record modified, raises PropertyChanged with the property name and raises Changed with the flag
 * exactly as given. BeginEdit, CancelEdit and EndEdit share the bak snapshot made by Copy. Equals
 * compares every data field, while the hash rests on billId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchIn")]
    public class PurchIn : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Numeric fields are plain doubles or ints with no range checks; zero, negative and NaN
        /// values are all stored as given.
        /// </summary>
        private double amount;
        private string auditedBy;
        private string auditedTimeText;
        private string auxStoneCtOfJ;
        private double auxStoneQtyOfJ;
        private DateTime billDateOfPurchText;
        private string billDateText;
        private string billId;
        private string billNo;
        private string billNoOfPurch;
        private string billStateFlag;
        private string certificate1NoOfJ;
        private string colOfJ;
        private string color;
        private string createdBy;
        private string createdTimeText;
        private string empNameOfEmp;
        private double finishedWeightOfJ;
        private string goldFinenessOfJ;
        private double goldWeightOfJ;
        private string goodsNameOfGoods;
        private string goodsNoOfGoods;
        private double hangPriceAmt;
        private double hangPriceOfGoods;
        private int isAccount;
        private string isAccountText;
        private string jewelrySizeOfJ;
        private double leftAmount;
        private string mainStoneCtOfJ;
        private double mainStoneQtyOfJ;
        private double matchedAmount;
        private double moneyRatio;
        private double price;
        private double priceRatio;
        private string property1;
        private string property2;
        private string property3;
        private string purityOfJ;
        private double qty;
        private string refBillId;
        private string relationId;
        private string remark;
        private double returnQty;
        private string returnStateFlag;
        private string returnStateNameOfRs;
        private string saleTypeName;
        private string sizeValue;
        private string stateNameOfState;
        /// <summary>
        /// The one reference-typed field besides the strings. It starts null, Copy shares it by
        /// reference, and Equals compares it through the list's own Equals.
        /// </summary>
        private StoIoDetailList stoIoDetail;
        private string supplierNameOfSupplier;
        private double tagAmt;
        private string updatedBy;
        private string updatedTimeText;
        private DateTime version;
        private int voucherCreated;
        private string voucherCreatedBool;
        private string warehouseId;
        private string warehouseNameOfWarehouse;
        /// <summary>
        /// Non-null only while an edit is open; Copy, Equals and GetHashCode ignore it.
        /// </summary>
        [NonSerialized]
        private PurchIn bak;
        /// <summary>
        /// Set to true by every field change; nothing in this class sets it back to false.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only a caller can reset the flag through this setter; CancelEdit leaves it as the edits
        /// set it.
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
        /// Signature of Changed: the record and the flag that OnChange received.
        /// </summary>
        public delegate void ChangedHandler(PurchIn src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Unlike PurSpeOffersDetail, every field flag here carries the Fld prefix and reaches
            /// Changed unchanged. The text after the prefix must stay equal to the property name,
            /// because PropertyChanged is built from it.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldAuditedBy,FldAuditedTimeText,FldAuxStoneCtOfJ,FldAuxStoneQtyOfJ,FldBillDateOfPurchText,FldBillDateText,FldBillId,FldBillNo,FldBillNoOfPurch,FldBillStateFlag,FldCertificate1NoOfJ,FldColOfJ,FldColor,FldCreatedBy,FldCreatedTimeText,FldEmpNameOfEmp,FldFinishedWeightOfJ,FldGoldFinenessOfJ,FldGoldWeightOfJ,FldGoodsNameOfGoods,FldGoodsNoOfGoods,FldHangPriceAmt,FldHangPriceOfGoods,FldIsAccount,FldIsAccountText,FldJewelrySizeOfJ,FldLeftAmount,FldMainStoneCtOfJ,FldMainStoneQtyOfJ,FldMatchedAmount,FldMoneyRatio,FldPrice,FldPriceRatio,FldProperty1,FldProperty2,FldProperty3,FldPurityOfJ,FldQty,FldRefBillId,FldRelationId,FldRemark,FldReturnQty,FldReturnStateFlag,FldReturnStateNameOfRs,FldSaleTypeName,FldSizeValue,FldStateNameOfState,FldStoIoDetail,FldSupplierNameOfSupplier,FldTagAmt,FldUpdatedBy,FldUpdatedTimeText,FldVersion,FldVoucherCreated,FldVoucherCreatedBool,FldWarehouseId,FldWarehouseNameOfWarehouse
        }

        /// <summary>
        /// Raised for the three edit steps and for every field change.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field changes, never for BeginEdit, CancelEdit or EndEdit.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                // Amount is stored as given. It is not derived from Qty and Price, and setting
                // those does not update it.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Trimmed before the comparison: " ab " over "ab" is no change and raises nothing,
                // and "   " is stored as an empty string rather than null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        public string AuditedTimeText
        {
            get { return auditedTimeText; }
            set
            {
                // Kept as text, so no parsing or format check takes place; only surrounding white
                // space is removed.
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
                // Held as text, while its neighbour AuxStoneQtyOfJ is a double; the two are set
                // independently.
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
                // The double is boxed and compared with Double.Equals, so 0.0 and -0.0 count as
                // equal, and NaN assigned over NaN raises no event.
                if (!object.Equals(auxStoneQtyOfJ, v))
                {
                    auxStoneQtyOfJ = v;
                    OnChange(EventFlag.FldAuxStoneQtyOfJ);
                }
            }
        }

        public DateTime BillDateOfPurchText
        {
            get { return billDateOfPurchText; }
            set
            {
                DateTime v = value;
                // Despite the Text in its name this is a DateTime. DateTime equality looks at
                // ticks only, so the same instant with another Kind is no change.
                if (!object.Equals(billDateOfPurchText, v))
                {
                    billDateOfPurchText = v;
                    OnChange(EventFlag.FldBillDateOfPurchText);
                }
            }
        }

        public string BillDateText
        {
            get { return billDateText; }
            set
            {
                // A separate string; neither this setter nor BillDateOfPurchText's setter fills
                // the other.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billDateText, v))
                {
                    billDateText = v;
                    OnChange(EventFlag.FldBillDateText);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                // BillId alone feeds GetHashCode, so change it only while the record is not a key
                // in a hash-based collection. A trimmed empty string hashes differently from null,
                // which gives 0.
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                // BillNo and BillNoOfPurch are stored independently; setting one never changes the
                // other.
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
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

        public string BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Any text is accepted; no set of allowed values is checked here.
                if (!object.Equals(billStateFlag, v))
                {
                    billStateFlag = v;
                    OnChange(EventFlag.FldBillStateFlag);
                }
            }
        }

        public string Certificate1NoOfJ
        {
            get { return certificate1NoOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Only leading and trailing white space is removed, so " A 1 " is stored as "A 1".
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
                // Independent of ColOfJ; each has its own flag, and neither setter touches the
                // other.
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Like UpdatedBy and AuditedBy, an ordinary settable string; nothing in this class
                // fills it.
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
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

        public double FinishedWeightOfJ
        {
            get { return finishedWeightOfJ; }
            set
            {
                double v = value;
                // No relation to GoldWeightOfJ is enforced; either may exceed the other.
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
                // Stored as text, so no numeric parsing or range check applies.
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

        public double HangPriceAmt
        {
            get { return hangPriceAmt; }
            set
            {
                double v = value;
                // Not computed from HangPriceOfGoods and Qty; each is set on its own.
                if (!object.Equals(hangPriceAmt, v))
                {
                    hangPriceAmt = v;
                    OnChange(EventFlag.FldHangPriceAmt);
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

        public int IsAccount
        {
            get { return isAccount; }
            set
            {
                int v = value;
                // An int compared by value. IsAccountText beside it is a separate string that this
                // setter does not update.
                if (!object.Equals(isAccount, v))
                {
                    isAccount = v;
                    OnChange(EventFlag.FldIsAccount);
                }
            }
        }

        public string IsAccountText
        {
            get { return isAccountText; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Free text, set independently of the int IsAccount.
                if (!object.Equals(isAccountText, v))
                {
                    isAccountText = v;
                    OnChange(EventFlag.FldIsAccountText);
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
                // Stored as given; no relation to Amount or MatchedAmount is computed or checked.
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

        public double MatchedAmount
        {
            get { return matchedAmount; }
            set
            {
                double v = value;
                // Setting this does not adjust LeftAmount or Amount.
                if (!object.Equals(matchedAmount, v))
                {
                    matchedAmount = v;
                    OnChange(EventFlag.FldMatchedAmount);
                }
            }
        }

        public double MoneyRatio
        {
            get { return moneyRatio; }
            set
            {
                double v = value;
                // A ratio stored as a raw double; nothing limits it to any range.
                if (!object.Equals(moneyRatio, v))
                {
                    moneyRatio = v;
                    OnChange(EventFlag.FldMoneyRatio);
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

        public double PriceRatio
        {
            get { return priceRatio; }
            set
            {
                double v = value;
                if (!object.Equals(priceRatio, v))
                {
                    priceRatio = v;
                    OnChange(EventFlag.FldPriceRatio);
                }
            }
        }

        public string Property1
        {
            get { return property1; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Property1, Property2 and Property3 are free text slots handled identically, each
                // with its own flag.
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

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                // For example, with Qty at 2, assigning 2.0 is equal and raises nothing. Assigning
                // 3 stores 3, marks the record modified and raises PropertyChanged("Qty") followed
                // by Changed(FldQty).
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public string RefBillId
        {
            get { return refBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                // A plain string; no lookup or existence check is made for the bill it names.
                if (!object.Equals(refBillId, v))
                {
                    refBillId = v;
                    OnChange(EventFlag.FldRefBillId);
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

        public double ReturnQty
        {
            get { return returnQty; }
            set
            {
                double v = value;
                // Not checked against Qty, so a return quantity above the quantity is stored as
                // given.
                if (!object.Equals(returnQty, v))
                {
                    returnQty = v;
                    OnChange(EventFlag.FldReturnQty);
                }
            }
        }

        public string ReturnStateFlag
        {
            get { return returnStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                // ReturnStateFlag and ReturnStateNameOfRs are stored independently; setting one
                // never fills the other.
                if (!object.Equals(returnStateFlag, v))
                {
                    returnStateFlag = v;
                    OnChange(EventFlag.FldReturnStateFlag);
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

        public StoIoDetailList StoIoDetail
        {
            get { return stoIoDetail; }
            set
            {
                StoIoDetailList v = value;
                // object.Equals calls the list's own Equals, so assigning an equal but distinct
                // list keeps the old one and raises nothing. Replacing null with a list, or a list
                // with null, is always a change.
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

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Compared by ticks like the other DateTime field; nothing here advances it when
                // other fields change.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public int VoucherCreated
        {
            get { return voucherCreated; }
            set
            {
                int v = value;
                // An int compared by value; VoucherCreatedBool is a separate string that this
                // setter does not update.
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

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                string v = value == null ? null : value.Trim();
                // WarehouseId and WarehouseNameOfWarehouse are stored independently; changing the
                // id leaves the name as it was.
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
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

        public PurchIn Copy()
        {
            // The new instance starts with no subscribers, IsModified false and no snapshot; only
            // the fifty-eight data fields come from this record.
            PurchIn v = new PurchIn();
            v.Copy(this);
            return v;
        }
        public void Copy(PurchIn src)
        {
            // Writes the fields directly and bypasses the setters, so no event fires and
            // IsModified keeps its value. A null src throws NullReferenceException on the first
            // read.
            amount = src.amount;
            auditedBy = src.auditedBy;
            auditedTimeText = src.auditedTimeText;
            auxStoneCtOfJ = src.auxStoneCtOfJ;
            auxStoneQtyOfJ = src.auxStoneQtyOfJ;
            billDateOfPurchText = src.billDateOfPurchText;
            billDateText = src.billDateText;
            billId = src.billId;
            billNo = src.billNo;
            billNoOfPurch = src.billNoOfPurch;
            billStateFlag = src.billStateFlag;
            certificate1NoOfJ = src.certificate1NoOfJ;
            colOfJ = src.colOfJ;
            color = src.color;
            createdBy = src.createdBy;
            createdTimeText = src.createdTimeText;
            empNameOfEmp = src.empNameOfEmp;
            finishedWeightOfJ = src.finishedWeightOfJ;
            goldFinenessOfJ = src.goldFinenessOfJ;
            goldWeightOfJ = src.goldWeightOfJ;
            goodsNameOfGoods = src.goodsNameOfGoods;
            goodsNoOfGoods = src.goodsNoOfGoods;
            hangPriceAmt = src.hangPriceAmt;
            hangPriceOfGoods = src.hangPriceOfGoods;
            isAccount = src.isAccount;
            isAccountText = src.isAccountText;
            jewelrySizeOfJ = src.jewelrySizeOfJ;
            leftAmount = src.leftAmount;
            mainStoneCtOfJ = src.mainStoneCtOfJ;
            mainStoneQtyOfJ = src.mainStoneQtyOfJ;
            matchedAmount = src.matchedAmount;
            moneyRatio = src.moneyRatio;
            price = src.price;
            priceRatio = src.priceRatio;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            purityOfJ = src.purityOfJ;
            qty = src.qty;
            refBillId = src.refBillId;
            relationId = src.relationId;
            remark = src.remark;
            returnQty = src.returnQty;
            returnStateFlag = src.returnStateFlag;
            returnStateNameOfRs = src.returnStateNameOfRs;
            saleTypeName = src.saleTypeName;
            sizeValue = src.sizeValue;
            stateNameOfState = src.stateNameOfState;
            // The nested list is shared, not duplicated, so a snapshot in bak points at the same
            // StoIoDetailList as the live record.
            stoIoDetail = src.stoIoDetail;
            supplierNameOfSupplier = src.supplierNameOfSupplier;
            tagAmt = src.tagAmt;
            updatedBy = src.updatedBy;
            updatedTimeText = src.updatedTimeText;
            version = src.version;
            voucherCreated = src.voucherCreated;
            voucherCreatedBool = src.voucherCreatedBool;
            warehouseId = src.warehouseId;
            warehouseNameOfWarehouse = src.warehouseNameOfWarehouse;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call of a nested sequence takes the snapshot and raises BeginEdit;
            // later calls before EndEdit or CancelEdit do nothing.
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
                // Every field is restored through Copy(src), so no per-field PropertyChanged is
                // raised. For example, Qty set from 2 to 5 after BeginEdit reads 2 again,
                // IsModified stays true, and only the CancelEdit flag goes out.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Keeps the current values and drops the snapshot; without an open edit this is a
            // no-op.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit-step flags skip the modified flag and PropertyChanged; every other flag marks
            // the record modified and raises PropertyChanged before Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // Substring(3) strips the Fld prefix, so FldWarehouseNameOfWarehouse becomes
                    // "WarehouseNameOfWarehouse", the property's own name.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed receives the flag as raised, with no remapping, so handlers see Fld-prefixed
            // members for every field.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PurchIn))
                return false;
            PurchIn b = o as PurchIn;
            // Compares all fifty-eight data fields one by one, the nested list through its own
            // Equals. IsModified, the snapshot and subscribers play no part, and null or another
            // type gives false.
            return object.Equals(amount, b.amount)
                && object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTimeText, b.auditedTimeText)
                && object.Equals(auxStoneCtOfJ, b.auxStoneCtOfJ)
                && object.Equals(auxStoneQtyOfJ, b.auxStoneQtyOfJ)
                && object.Equals(billDateOfPurchText, b.billDateOfPurchText)
                && object.Equals(billDateText, b.billDateText)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billNoOfPurch, b.billNoOfPurch)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(certificate1NoOfJ, b.certificate1NoOfJ)
                && object.Equals(colOfJ, b.colOfJ)
                && object.Equals(color, b.color)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTimeText, b.createdTimeText)
                && object.Equals(empNameOfEmp, b.empNameOfEmp)
                && object.Equals(finishedWeightOfJ, b.finishedWeightOfJ)
                && object.Equals(goldFinenessOfJ, b.goldFinenessOfJ)
                && object.Equals(goldWeightOfJ, b.goldWeightOfJ)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(goodsNoOfGoods, b.goodsNoOfGoods)
                && object.Equals(hangPriceAmt, b.hangPriceAmt)
                && object.Equals(hangPriceOfGoods, b.hangPriceOfGoods)
                && object.Equals(isAccount, b.isAccount)
                && object.Equals(isAccountText, b.isAccountText)
                && object.Equals(jewelrySizeOfJ, b.jewelrySizeOfJ)
                && object.Equals(leftAmount, b.leftAmount)
                && object.Equals(mainStoneCtOfJ, b.mainStoneCtOfJ)
                && object.Equals(mainStoneQtyOfJ, b.mainStoneQtyOfJ)
                && object.Equals(matchedAmount, b.matchedAmount)
                && object.Equals(moneyRatio, b.moneyRatio)
                && object.Equals(price, b.price)
                && object.Equals(priceRatio, b.priceRatio)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(purityOfJ, b.purityOfJ)
                && object.Equals(qty, b.qty)
                && object.Equals(refBillId, b.refBillId)
                && object.Equals(relationId, b.relationId)
                && object.Equals(remark, b.remark)
                && object.Equals(returnQty, b.returnQty)
                && object.Equals(returnStateFlag, b.returnStateFlag)
                && object.Equals(returnStateNameOfRs, b.returnStateNameOfRs)
                && object.Equals(saleTypeName, b.saleTypeName)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(stateNameOfState, b.stateNameOfState)
                && object.Equals(stoIoDetail, b.stoIoDetail)
                && object.Equals(supplierNameOfSupplier, b.supplierNameOfSupplier)
                && object.Equals(tagAmt, b.tagAmt)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTimeText, b.updatedTimeText)
                && object.Equals(version, b.version)
                && object.Equals(voucherCreated, b.voucherCreated)
                && object.Equals(voucherCreatedBool, b.voucherCreatedBool)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfWarehouse, b.warehouseNameOfWarehouse)
                ;
        }
        public override int GetHashCode()
        {
            // Uses billId alone, which keeps equal records on equal hashes because Equals also
            // compares billId; a null billId hashes to 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
