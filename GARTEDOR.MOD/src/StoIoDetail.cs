/*
 * Holds one stock in/out detail row as plain fields behind change-notifying properties, with an
 * edit snapshot and value equality. Every setter normalises the incoming value (strings are
 * trimmed), does nothing when it equals the stored one, and otherwise stores it and calls
 * OnChange. OnChange sets the modified flag, raises PropertyChanged with the property's name, and
 * then raises Changed with an EventFlag that listeners can switch on. The IEditableObject methods
 * share the bak snapshot: BeginEdit fills it, CancelEdit copies it back and EndEdit drops it. Copy
 * moves every data field without raising events. Equals compares all data fields, while
 * GetHashCode uses only detailId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// The attribute's string repeats this class's own namespace and name. The class implements
    /// IEditableObject and INotifyPropertyChanged, so a bound grid can open, cancel and commit row
    /// edits and refresh single cells from property names.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.StoIoDetail")]
    public class StoIoDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Each data field backs the property of the same name and has a matching Fld flag in
        /// EventFlag. Copy and Equals list every one of them by hand, so a new field needs its own
        /// setter, its own Fld member, a line in Copy and a term in Equals, or copies and
        /// comparisons will silently leave it out.
        /// </summary>
        private double amount;
        /// <summary>
        /// Stored independently of amount; nothing in this class derives the display string from
        /// the number or the number from the string.
        /// </summary>
        private string amountDisplay;
        private double amountForView;
        private double auxStoneCtOfJ;
        private double auxStoneQtyOfJ;
        /// <summary>
        /// Until a value is assigned this holds DateTime's default, MinValue, so a never-set date
        /// is distinguishable only by comparing against that value.
        /// </summary>
        private DateTime billDateOfMaster;
        private string billId;
        private string billNoOfMaster;
        private string billStateFlag;
        /// <summary>
        /// An int, while billStateFlag is a string; the two are set and compared separately and
        /// never converted into each other here.
        /// </summary>
        private int billStateFlagOfMaster;
        private string certificate1NoOfJ;
        private string colOfJ;
        private string color;
        private string colorGroupIdOfGoods;
        private double costAmt;
        private double delivQtyOfS;
        private string detailId;
        private double discount;
        private string feeTypeIdOfGoods;
        private double finishedWeightOfJ;
        private string goldFinenessOfJ;
        private double goldWeightOfJ;
        private string goodsId;
        private string goodsNameOfGoods;
        private string goodsNoOfGoods;
        private double hangPriceAmt;
        private double hangPriceOfGoods;
        private string iconOfGoods;
        private string invoiceTypeOfGoods;
        private string ioModeOfMaster;
        private string ioTypeFlagOfMaster;
        /// <summary>
        /// An int rather than a bool, so any whole number can be stored; the class itself gives no
        /// meaning to particular values.
        /// </summary>
        private int isPresent;
        private string jewelrySizeOfJ;
        private double jfdhUnitPoint;
        private double leftQty;
        private double mainStoneCtOfJ;
        private double mainStoneQtyOfJ;
        private double originalSalePrice;
        private double price;
        private double priceRatio;
        private string property1;
        private string property2;
        private string property3;
        private string purityOfJ;
        private double qty;
        private double qtyOfI;
        private double qtyOfO;
        private double qtyOfS;
        private double recAbleQty;
        private double recQtyOfO;
        private string refDetailId;
        private string relationId;
        private string relationIdOfMaster;
        private string remark;
        private double retailAmt;
        private double retailPriceOfG;
        /// <summary>
        /// The only quantity kept as an int; the other quantity fields are doubles, so a value
        /// taken from one of them needs an explicit cast before it can be assigned here.
        /// </summary>
        private int returnAbleQty;
        private string returnDetailId;
        private double returnQty;
        private double returnQtyOfI;
        private double returnQtyOfO;
        private double returnQtyOfS;
        private double saleAmt;
        private double saleIntegral;
        private double salePrice;
        private double salePriceRatio;
        private double saleReturnQty;
        private int seqId;
        private string sizeValue;
        private string sizeValueGroupIdOfGoods;
        private string specOfGoods;
        /// <summary>
        /// The only field of a non-primitive, non-string type. Its setter does no trimming or
        /// normalising, and Equals leaves the comparison to the list type's own Equals through
        /// object.Equals.
        /// </summary>
        private StoIoSqnDetailList sqnDetail;
        private string stockId;
        private double stockQty;
        private double stockQty2;
        private double tagPrice;
        private double taxAmount;
        private double taxRate;
        private double transferIntegral;
        private double unRetrunQtyOfStoIo;
        private string unitOfGoods;
        /// <summary>
        /// A DateTime compared with DateTime equality in the setter and in Equals, which looks at
        /// ticks only, so two values with the same ticks but different Kind count as equal.
        /// </summary>
        private DateTime version;
        private string vipNo;
        private string warehouseIdOfMaster;
        /// <summary>
        /// Snapshot used by the IEditableObject methods; null means no edit is open. It is marked
        /// NonSerialized and is never copied by Copy nor compared by Equals.
        /// </summary>
        [NonSerialized]
        private StoIoDetail bak;
        /// <summary>
        /// Becomes true on the first field change reported through OnChange. Nothing in this class
        /// resets it, so it stays true after CancelEdit restores old values.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Public setter lets a caller clear the flag, for example after saving. Setting it writes
        /// the field directly and raises neither PropertyChanged nor Changed.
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
        /// Signature of the Changed event: the row that changed plus the flag describing the
        /// change, either a Fld member, a plainly named member chosen by OnChange, or one of the
        /// edit markers.
        /// </summary>
        public delegate void ChangedHandler(StoIoDetail src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit steps; the Fld members map one to one onto the data
        /// fields, in the same alphabetical order. The members after them are plain names that
        /// listeners switch on. Values are assigned implicitly from zero upward, so inserting a
        /// member shifts every number after it.
        /// </summary>
        public enum EventFlag : int
        {
            /// <summary>
            /// OnChange turns a Fld flag into a plain member when the text after "Fld" matches one
            /// exactly and case-sensitively: FldQty becomes Qty, FldPrice becomes Price and never
            /// PRICE, while FldAmount has no plain counterpart and is passed through unchanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldAmountDisplay,FldAmountForView,FldAuxStoneCtOfJ,FldAuxStoneQtyOfJ,FldBillDateOfMaster,FldBillId,FldBillNoOfMaster,FldBillStateFlag,FldBillStateFlagOfMaster,FldCertificate1NoOfJ,FldColOfJ,FldColor,FldColorGroupIdOfGoods,FldCostAmt,FldDelivQtyOfS,FldDetailId,FldDiscount,FldFeeTypeIdOfGoods,FldFinishedWeightOfJ,FldGoldFinenessOfJ,FldGoldWeightOfJ,FldGoodsId,FldGoodsNameOfGoods,FldGoodsNoOfGoods,FldHangPriceAmt,FldHangPriceOfGoods,FldIconOfGoods,FldInvoiceTypeOfGoods,FldIoModeOfMaster,FldIoTypeFlagOfMaster,FldIsPresent,FldJewelrySizeOfJ,FldJfdhUnitPoint,FldLeftQty,FldMainStoneCtOfJ,FldMainStoneQtyOfJ,FldOriginalSalePrice,FldPrice,FldPriceRatio,FldProperty1,FldProperty2,FldProperty3,FldPurityOfJ,FldQty,FldQtyOfI,FldQtyOfO,FldQtyOfS,FldRecAbleQty,FldRecQtyOfO,FldRefDetailId,FldRelationId,FldRelationIdOfMaster,FldRemark,FldRetailAmt,FldRetailPriceOfG,FldReturnAbleQty,FldReturnDetailId,FldReturnQty,FldReturnQtyOfI,FldReturnQtyOfO,FldReturnQtyOfS,FldSaleAmt,FldSaleIntegral,FldSalePrice,FldSalePriceRatio,FldSaleReturnQty,FldSeqId,FldSizeValue,FldSizeValueGroupIdOfGoods,FldSpecOfGoods,FldSqnDetail,FldStockId,FldStockQty,FldStockQty2,FldTagPrice,FldTaxAmount,FldTaxRate,FldTransferIntegral,FldUnRetrunQtyOfStoIo,FldUnitOfGoods,FldVersion,FldVipNo,FldWarehouseIdOfMaster,BARCODE,Barcode,BarcodeChange,ColorChanged,DataChanged_GoodsNO,DataChanged_Price,DataChanged_Qty,Date,Detail_Discount_Modified,Detail_Qty_Modified,Detail_SalePrice_Modified,GOODS_ID,GiftQtyChanged,GoodsIdChanged,GoodsNoChanged,GoodsNoOfGoods,GoodsNoOfGoodsOfF2,GoodsPropertyChanged,NewSelected,PRICE,Price,PriceChanged,QTY,Qty,QtyChanged,QtyOfO,SizeValue,SizeValueCode,TAXRATE,TagPrice,TaxRate,
            // 尺码横排的行输入货号的通知（StoIoDetailView 发 GoodsNoOfGoodsOfF2），调出单叫它 GoodsChanged，采购退货叫它 Detail_GoodsNoOfGoods_Modified
            GoodsChanged = GoodsNoOfGoodsOfF2,
            /// <summary>
            /// Both aliases share GoodsNoOfGoodsOfF2's numeric value, so comparing a flag to any of
            /// the three names gives the same result, but a switch cannot list two of them as
            /// separate cases. ToString on that value is not fixed to any one of the three names.
            /// </summary>
            Detail_GoodsNoOfGoods_Modified = GoodsNoOfGoodsOfF2
        }

        /// <summary>
        /// Raised for every OnChange call, including the BeginEdit, CancelEdit and EndEdit markers,
        /// after PropertyChanged has been raised.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field changes, never for the edit markers, and always before Changed for
        /// the same change.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// All numeric setters follow this pattern: box both values, compare them with
        /// object.Equals, and only on a difference store the value and notify. Setting 3.0 over 3.0
        /// raises nothing; setting 0.1 + 0.2 over 0.3 does raise, because the doubles differ in
        /// their last bit.
        /// </summary>
        public double Amount
        {
            get { return amount; }
            set
            {
                // Numeric values are stored as given, with no rounding or range check, so negative
                // amounts and quantities are accepted.
                double v = value;
                // object.Equals on boxed doubles uses Double.Equals, which treats NaN as equal to
                // NaN, so writing NaN over NaN raises no event.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        /// <summary>
        /// All string setters follow this pattern: trim the value, keep null as null, compare, then
        /// notify. Setting " 12.50 " stores "12.50"; setting "12.50 " afterwards trims to the same
        /// text and raises nothing.
        /// </summary>
        public string AmountDisplay
        {
            get { return amountDisplay; }
            set
            {
                // A whitespace-only string trims to an empty string, which is not equal to null,
                // so replacing null with "  " counts as a change and raises both events.
                string v = value == null ? null : value.Trim();
                // String comparison here is ordinal and case-sensitive, so changing only the
                // letter case of a value is reported as a change.
                if (!object.Equals(amountDisplay, v))
                {
                    amountDisplay = v;
                    // The flag passed must be the Fld member of this same property, since OnChange
                    // builds the PropertyChanged name by dropping the first three characters of
                    // the flag name.
                    OnChange(EventFlag.FldAmountDisplay);
                }
            }
        }

        public double AmountForView
        {
            get { return amountForView; }
            set
            {
                double v = value;
                if (!object.Equals(amountForView, v))
                {
                    amountForView = v;
                    OnChange(EventFlag.FldAmountForView);
                }
            }
        }

        public double AuxStoneCtOfJ
        {
            get { return auxStoneCtOfJ; }
            set
            {
                double v = value;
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
        /// Same compare-then-notify pattern for DateTime; assigning an identical date and time
        /// raises nothing, while a difference of a single tick raises both events.
        /// </summary>
        public DateTime BillDateOfMaster
        {
            get { return billDateOfMaster; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDateOfMaster, v))
                {
                    billDateOfMaster = v;
                    OnChange(EventFlag.FldBillDateOfMaster);
                }
            }
        }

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

        public string BillNoOfMaster
        {
            get { return billNoOfMaster; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfMaster, v))
                {
                    billNoOfMaster = v;
                    OnChange(EventFlag.FldBillNoOfMaster);
                }
            }
        }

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
        /// Int setter with the same boxed comparison; assigning 0 to a row that was never set
        /// raises nothing, because the field already holds 0.
        /// </summary>
        public int BillStateFlagOfMaster
        {
            get { return billStateFlagOfMaster; }
            set
            {
                int v = value;
                if (!object.Equals(billStateFlagOfMaster, v))
                {
                    billStateFlagOfMaster = v;
                    OnChange(EventFlag.FldBillStateFlagOfMaster);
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

        public string ColorGroupIdOfGoods
        {
            get { return colorGroupIdOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorGroupIdOfGoods, v))
                {
                    colorGroupIdOfGoods = v;
                    OnChange(EventFlag.FldColorGroupIdOfGoods);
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

        public double DelivQtyOfS
        {
            get { return delivQtyOfS; }
            set
            {
                double v = value;
                if (!object.Equals(delivQtyOfS, v))
                {
                    delivQtyOfS = v;
                    OnChange(EventFlag.FldDelivQtyOfS);
                }
            }
        }

        /// <summary>
        /// This value alone feeds GetHashCode, so changing it on a row that already sits in a
        /// hash-based collection leaves the row filed under its old hash.
        /// </summary>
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

        /// <summary>
        /// Stored as given; nothing here ties it to price, salePrice or the amount fields, so any
        /// recalculation has to happen in the listeners.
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

        public string FeeTypeIdOfGoods
        {
            get { return feeTypeIdOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(feeTypeIdOfGoods, v))
                {
                    feeTypeIdOfGoods = v;
                    OnChange(EventFlag.FldFeeTypeIdOfGoods);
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

        /// <summary>
        /// OnChange raises PropertyChanged with "GoodsNoOfGoods" and then Changed with
        /// EventFlag.GoodsNoOfGoods, because that plain member exists, not with FldGoodsNoOfGoods.
        /// </summary>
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

        public string IconOfGoods
        {
            get { return iconOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(iconOfGoods, v))
                {
                    iconOfGoods = v;
                    OnChange(EventFlag.FldIconOfGoods);
                }
            }
        }

        public string InvoiceTypeOfGoods
        {
            get { return invoiceTypeOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(invoiceTypeOfGoods, v))
                {
                    invoiceTypeOfGoods = v;
                    OnChange(EventFlag.FldInvoiceTypeOfGoods);
                }
            }
        }

        public string IoModeOfMaster
        {
            get { return ioModeOfMaster; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioModeOfMaster, v))
                {
                    ioModeOfMaster = v;
                    OnChange(EventFlag.FldIoModeOfMaster);
                }
            }
        }

        public string IoTypeFlagOfMaster
        {
            get { return ioTypeFlagOfMaster; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeFlagOfMaster, v))
                {
                    ioTypeFlagOfMaster = v;
                    OnChange(EventFlag.FldIoTypeFlagOfMaster);
                }
            }
        }

        /// <summary>
        /// IsPresent changes reach Changed as FldIsPresent, because EventFlag has no member called
        /// IsPresent.
        /// </summary>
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

        public double JfdhUnitPoint
        {
            get { return jfdhUnitPoint; }
            set
            {
                double v = value;
                if (!object.Equals(jfdhUnitPoint, v))
                {
                    jfdhUnitPoint = v;
                    OnChange(EventFlag.FldJfdhUnitPoint);
                }
            }
        }

        public double LeftQty
        {
            get { return leftQty; }
            set
            {
                double v = value;
                if (!object.Equals(leftQty, v))
                {
                    leftQty = v;
                    OnChange(EventFlag.FldLeftQty);
                }
            }
        }

        public double MainStoneCtOfJ
        {
            get { return mainStoneCtOfJ; }
            set
            {
                double v = value;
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

        /// <summary>
        /// Listeners on Changed receive EventFlag.Price for this property; PRICE, PriceChanged and
        /// DataChanged_Price are never produced by the mapping in OnChange.
        /// </summary>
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

        /// <summary>
        /// Changed delivers EventFlag.Qty here; QTY differs in case and is never chosen, because
        /// Enum.TryParse is called without ignoring case.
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

        /// <summary>
        /// Maps to EventFlag.QtyOfO in Changed, while QtyOfI and QtyOfS arrive as FldQtyOfI and
        /// FldQtyOfS, because only QtyOfO has a plain twin in the enum.
        /// </summary>
        public double QtyOfO
        {
            get { return qtyOfO; }
            set
            {
                double v = value;
                if (!object.Equals(qtyOfO, v))
                {
                    qtyOfO = v;
                    OnChange(EventFlag.FldQtyOfO);
                }
            }
        }

        public double QtyOfS
        {
            get { return qtyOfS; }
            set
            {
                double v = value;
                if (!object.Equals(qtyOfS, v))
                {
                    qtyOfS = v;
                    OnChange(EventFlag.FldQtyOfS);
                }
            }
        }

        public double RecAbleQty
        {
            get { return recAbleQty; }
            set
            {
                double v = value;
                if (!object.Equals(recAbleQty, v))
                {
                    recAbleQty = v;
                    OnChange(EventFlag.FldRecAbleQty);
                }
            }
        }

        public double RecQtyOfO
        {
            get { return recQtyOfO; }
            set
            {
                double v = value;
                if (!object.Equals(recQtyOfO, v))
                {
                    recQtyOfO = v;
                    OnChange(EventFlag.FldRecQtyOfO);
                }
            }
        }

        public string RefDetailId
        {
            get { return refDetailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refDetailId, v))
                {
                    refDetailId = v;
                    OnChange(EventFlag.FldRefDetailId);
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

        public string RelationIdOfMaster
        {
            get { return relationIdOfMaster; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(relationIdOfMaster, v))
                {
                    relationIdOfMaster = v;
                    OnChange(EventFlag.FldRelationIdOfMaster);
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

        public double RetailAmt
        {
            get { return retailAmt; }
            set
            {
                double v = value;
                if (!object.Equals(retailAmt, v))
                {
                    retailAmt = v;
                    OnChange(EventFlag.FldRetailAmt);
                }
            }
        }

        public double RetailPriceOfG
        {
            get { return retailPriceOfG; }
            set
            {
                double v = value;
                if (!object.Equals(retailPriceOfG, v))
                {
                    retailPriceOfG = v;
                    OnChange(EventFlag.FldRetailPriceOfG);
                }
            }
        }

        /// <summary>
        /// Int setter; the boxed comparison is between two ints, so there are no floating-point
        /// surprises here, unlike the double quantities.
        /// </summary>
        public int ReturnAbleQty
        {
            get { return returnAbleQty; }
            set
            {
                int v = value;
                if (!object.Equals(returnAbleQty, v))
                {
                    returnAbleQty = v;
                    OnChange(EventFlag.FldReturnAbleQty);
                }
            }
        }

        public string ReturnDetailId
        {
            get { return returnDetailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(returnDetailId, v))
                {
                    returnDetailId = v;
                    OnChange(EventFlag.FldReturnDetailId);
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

        public double ReturnQtyOfI
        {
            get { return returnQtyOfI; }
            set
            {
                double v = value;
                if (!object.Equals(returnQtyOfI, v))
                {
                    returnQtyOfI = v;
                    OnChange(EventFlag.FldReturnQtyOfI);
                }
            }
        }

        public double ReturnQtyOfO
        {
            get { return returnQtyOfO; }
            set
            {
                double v = value;
                if (!object.Equals(returnQtyOfO, v))
                {
                    returnQtyOfO = v;
                    OnChange(EventFlag.FldReturnQtyOfO);
                }
            }
        }

        public double ReturnQtyOfS
        {
            get { return returnQtyOfS; }
            set
            {
                double v = value;
                if (!object.Equals(returnQtyOfS, v))
                {
                    returnQtyOfS = v;
                    OnChange(EventFlag.FldReturnQtyOfS);
                }
            }
        }

        public double SaleAmt
        {
            get { return saleAmt; }
            set
            {
                double v = value;
                if (!object.Equals(saleAmt, v))
                {
                    saleAmt = v;
                    OnChange(EventFlag.FldSaleAmt);
                }
            }
        }

        public double SaleIntegral
        {
            get { return saleIntegral; }
            set
            {
                double v = value;
                if (!object.Equals(saleIntegral, v))
                {
                    saleIntegral = v;
                    OnChange(EventFlag.FldSaleIntegral);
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

        public double SaleReturnQty
        {
            get { return saleReturnQty; }
            set
            {
                double v = value;
                if (!object.Equals(saleReturnQty, v))
                {
                    saleReturnQty = v;
                    OnChange(EventFlag.FldSaleReturnQty);
                }
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class keeps sequence numbers unique or ordered across
        /// rows.
        /// </summary>
        public int SeqId
        {
            get { return seqId; }
            set
            {
                int v = value;
                if (!object.Equals(seqId, v))
                {
                    seqId = v;
                    OnChange(EventFlag.FldSeqId);
                }
            }
        }

        /// <summary>
        /// Trimmed like the other strings, then reported to Changed as EventFlag.SizeValue;
        /// SizeValueCode is not produced by the mapping.
        /// </summary>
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

        public string SizeValueGroupIdOfGoods
        {
            get { return sizeValueGroupIdOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueGroupIdOfGoods, v))
                {
                    sizeValueGroupIdOfGoods = v;
                    OnChange(EventFlag.FldSizeValueGroupIdOfGoods);
                }
            }
        }

        public string SpecOfGoods
        {
            get { return specOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(specOfGoods, v))
                {
                    specOfGoods = v;
                    OnChange(EventFlag.FldSpecOfGoods);
                }
            }
        }

        /// <summary>
        /// The reference is compared with object.Equals, so the list type's Equals decides whether
        /// an assignment counts as a change; assigning the same instance again raises nothing.
        /// </summary>
        public StoIoSqnDetailList SqnDetail
        {
            get { return sqnDetail; }
            set
            {
                StoIoSqnDetailList v = value;
                if (!object.Equals(sqnDetail, v))
                {
                    sqnDetail = v;
                    OnChange(EventFlag.FldSqnDetail);
                }
            }
        }

        public string StockId
        {
            get { return stockId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stockId, v))
                {
                    stockId = v;
                    OnChange(EventFlag.FldStockId);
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

        public double StockQty2
        {
            get { return stockQty2; }
            set
            {
                double v = value;
                if (!object.Equals(stockQty2, v))
                {
                    stockQty2 = v;
                    OnChange(EventFlag.FldStockQty2);
                }
            }
        }

        /// <summary>
        /// Changed gets EventFlag.TagPrice for this property through the exact-name mapping in
        /// OnChange.
        /// </summary>
        public double TagPrice
        {
            get { return tagPrice; }
            set
            {
                double v = value;
                if (!object.Equals(tagPrice, v))
                {
                    tagPrice = v;
                    OnChange(EventFlag.FldTagPrice);
                }
            }
        }

        public double TaxAmount
        {
            get { return taxAmount; }
            set
            {
                double v = value;
                if (!object.Equals(taxAmount, v))
                {
                    taxAmount = v;
                    OnChange(EventFlag.FldTaxAmount);
                }
            }
        }

        /// <summary>
        /// Changed gets EventFlag.TaxRate, never TAXRATE. The value is not checked against
        /// taxAmount or any amount field.
        /// </summary>
        public double TaxRate
        {
            get { return taxRate; }
            set
            {
                double v = value;
                if (!object.Equals(taxRate, v))
                {
                    taxRate = v;
                    OnChange(EventFlag.FldTaxRate);
                }
            }
        }

        public double TransferIntegral
        {
            get { return transferIntegral; }
            set
            {
                double v = value;
                if (!object.Equals(transferIntegral, v))
                {
                    transferIntegral = v;
                    OnChange(EventFlag.FldTransferIntegral);
                }
            }
        }

        /// <summary>
        /// The property name is used as spelled; Changed receives FldUnRetrunQtyOfStoIo, because no
        /// plain member has that name.
        /// </summary>
        public double UnRetrunQtyOfStoIo
        {
            get { return unRetrunQtyOfStoIo; }
            set
            {
                double v = value;
                if (!object.Equals(unRetrunQtyOfStoIo, v))
                {
                    unRetrunQtyOfStoIo = v;
                    OnChange(EventFlag.FldUnRetrunQtyOfStoIo);
                }
            }
        }

        public string UnitOfGoods
        {
            get { return unitOfGoods; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(unitOfGoods, v))
                {
                    unitOfGoods = v;
                    OnChange(EventFlag.FldUnitOfGoods);
                }
            }
        }

        /// <summary>
        /// Compared and copied like any other field; nothing here sets it automatically when other
        /// fields change.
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

        public string VipNo
        {
            get { return vipNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipNo, v))
                {
                    vipNo = v;
                    OnChange(EventFlag.FldVipNo);
                }
            }
        }

        /// <summary>
        /// Last property in the alphabetical run; the Fld members, Copy and Equals follow the same
        /// order, which makes a missing entry easy to spot.
        /// </summary>
        public string WarehouseIdOfMaster
        {
            get { return warehouseIdOfMaster; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseIdOfMaster, v))
                {
                    warehouseIdOfMaster = v;
                    OnChange(EventFlag.FldWarehouseIdOfMaster);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Convenience overload that discards the property name and returns the same result as the
        /// two-out overload.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Both out parameters are assigned before returning, as C# requires for out parameters.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance starts with bak null, isModified false and no event subscribers. Its
        /// fields are filled by Copy(src), so the fresh copy raises no events and is not marked
        /// modified.
        /// </summary>
        public StoIoDetail Copy()
        {
            StoIoDetail v = new StoIoDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly and bypasses the setters: no trimming, no change check, no
        /// events, and isModified is left as it was. bak, isModified and subscribers are not
        /// copied. A null src throws NullReferenceException on the first assignment, before any
        /// field changes.
        /// </summary>
        public void Copy(StoIoDetail src)
        {
            amount = src.amount;
            amountDisplay = src.amountDisplay;
            amountForView = src.amountForView;
            auxStoneCtOfJ = src.auxStoneCtOfJ;
            auxStoneQtyOfJ = src.auxStoneQtyOfJ;
            billDateOfMaster = src.billDateOfMaster;
            billId = src.billId;
            billNoOfMaster = src.billNoOfMaster;
            billStateFlag = src.billStateFlag;
            billStateFlagOfMaster = src.billStateFlagOfMaster;
            certificate1NoOfJ = src.certificate1NoOfJ;
            colOfJ = src.colOfJ;
            color = src.color;
            colorGroupIdOfGoods = src.colorGroupIdOfGoods;
            costAmt = src.costAmt;
            delivQtyOfS = src.delivQtyOfS;
            detailId = src.detailId;
            discount = src.discount;
            feeTypeIdOfGoods = src.feeTypeIdOfGoods;
            finishedWeightOfJ = src.finishedWeightOfJ;
            goldFinenessOfJ = src.goldFinenessOfJ;
            goldWeightOfJ = src.goldWeightOfJ;
            goodsId = src.goodsId;
            goodsNameOfGoods = src.goodsNameOfGoods;
            goodsNoOfGoods = src.goodsNoOfGoods;
            hangPriceAmt = src.hangPriceAmt;
            hangPriceOfGoods = src.hangPriceOfGoods;
            iconOfGoods = src.iconOfGoods;
            invoiceTypeOfGoods = src.invoiceTypeOfGoods;
            ioModeOfMaster = src.ioModeOfMaster;
            ioTypeFlagOfMaster = src.ioTypeFlagOfMaster;
            isPresent = src.isPresent;
            jewelrySizeOfJ = src.jewelrySizeOfJ;
            jfdhUnitPoint = src.jfdhUnitPoint;
            leftQty = src.leftQty;
            mainStoneCtOfJ = src.mainStoneCtOfJ;
            mainStoneQtyOfJ = src.mainStoneQtyOfJ;
            originalSalePrice = src.originalSalePrice;
            price = src.price;
            priceRatio = src.priceRatio;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            purityOfJ = src.purityOfJ;
            qty = src.qty;
            qtyOfI = src.qtyOfI;
            qtyOfO = src.qtyOfO;
            qtyOfS = src.qtyOfS;
            recAbleQty = src.recAbleQty;
            recQtyOfO = src.recQtyOfO;
            refDetailId = src.refDetailId;
            relationId = src.relationId;
            relationIdOfMaster = src.relationIdOfMaster;
            remark = src.remark;
            retailAmt = src.retailAmt;
            retailPriceOfG = src.retailPriceOfG;
            returnAbleQty = src.returnAbleQty;
            returnDetailId = src.returnDetailId;
            returnQty = src.returnQty;
            returnQtyOfI = src.returnQtyOfI;
            returnQtyOfO = src.returnQtyOfO;
            returnQtyOfS = src.returnQtyOfS;
            saleAmt = src.saleAmt;
            saleIntegral = src.saleIntegral;
            salePrice = src.salePrice;
            salePriceRatio = src.salePriceRatio;
            saleReturnQty = src.saleReturnQty;
            seqId = src.seqId;
            sizeValue = src.sizeValue;
            sizeValueGroupIdOfGoods = src.sizeValueGroupIdOfGoods;
            specOfGoods = src.specOfGoods;
            // Assigned as is, with no new list built, just like every other field here.
            sqnDetail = src.sqnDetail;
            stockId = src.stockId;
            stockQty = src.stockQty;
            stockQty2 = src.stockQty2;
            tagPrice = src.tagPrice;
            taxAmount = src.taxAmount;
            taxRate = src.taxRate;
            transferIntegral = src.transferIntegral;
            unRetrunQtyOfStoIo = src.unRetrunQtyOfStoIo;
            unitOfGoods = src.unitOfGoods;
            version = src.version;
            vipNo = src.vipNo;
            warehouseIdOfMaster = src.warehouseIdOfMaster;
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IEditableObject
        /// reference, as a binding grid holds. Only the first call takes a snapshot, so repeated
        /// BeginEdit calls keep the oldest state as the cancel target.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken before any listener runs, so a handler that changes fields
                // on BeginEdit still has those changes undone by CancelEdit.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Without an open edit (bak null) this does nothing and raises nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restoring through Copy skips the setters, so no PropertyChanged is raised per
                // field; listeners only get Changed with CancelEdit. Trace: Qty 1, BeginEdit, Qty
                // set to 5 (events, isModified true), CancelEdit leaves qty 1 with isModified
                // still true.
                Copy(bak);
                // Cleared before notifying, so a handler that calls BeginEdit again takes a new
                // snapshot instead of being ignored.
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the current values and only drops the snapshot; after this, CancelEdit does
        /// nothing until the next BeginEdit.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Cleared before the EndEdit notification, so a listener that reacts by opening a
                // new edit gets a fresh snapshot.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Central notifier for every setter and edit method; it is virtual so a subclass can add
        /// handling, and the setters always pass their own Fld member.
        /// </summary>
        protected virtual void OnChange(EventFlag flag)
        {
            // The three edit markers skip both the modified flag and PropertyChanged, but still
            // reach Changed below.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // Set on every field change, even with no listeners attached, so IsModified is
                    // accurate without any subscribers.
                    isModified = true;
                    // The name is the flag text minus its first three characters: FldTaxRate gives
                    // "TaxRate", which matches the property bound by the view, so only that cell
                    // refreshes.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // 窗体按字段名（GoodsNoOfGoods、Qty...）监听，有同名标志时以它通知
            EventFlag named;
            // Text after "Fld" is parsed back into EventFlag: FldQty gives "Qty", which parses to
            // Qty and is sent; FldAmount gives "Amount", which fails to parse, so FldAmount itself
            // is sent. Flags that do not start with "Fld", such as EndEdit, go out unchanged.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality across every data field; bak, isModified and event subscribers take no
        /// part in it.
        /// </summary>
        public override bool Equals(object o)
        {
            // Null is never equal, so the caller's object is never dereferenced in that case.
            if (o == null)
                return false;
            // An 'is' check, not an exact type check, so an instance of a subclass can compare
            // equal to a base instance when the fields match.
            if (!(o is StoIoDetail))
                return false;
            StoIoDetail b = o as StoIoDetail;
            // The terms are joined with &&, so comparison stops at the first differing field.
            // Double fields compare with Double.Equals: NaN equals NaN, and 0.0 equals -0.0.
            // Strings compare ordinally, and null equals only null.
            return object.Equals(amount, b.amount)
                && object.Equals(amountDisplay, b.amountDisplay)
                && object.Equals(amountForView, b.amountForView)
                && object.Equals(auxStoneCtOfJ, b.auxStoneCtOfJ)
                && object.Equals(auxStoneQtyOfJ, b.auxStoneQtyOfJ)
                && object.Equals(billDateOfMaster, b.billDateOfMaster)
                && object.Equals(billId, b.billId)
                && object.Equals(billNoOfMaster, b.billNoOfMaster)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(billStateFlagOfMaster, b.billStateFlagOfMaster)
                && object.Equals(certificate1NoOfJ, b.certificate1NoOfJ)
                && object.Equals(colOfJ, b.colOfJ)
                && object.Equals(color, b.color)
                && object.Equals(colorGroupIdOfGoods, b.colorGroupIdOfGoods)
                && object.Equals(costAmt, b.costAmt)
                && object.Equals(delivQtyOfS, b.delivQtyOfS)
                && object.Equals(detailId, b.detailId)
                && object.Equals(discount, b.discount)
                && object.Equals(feeTypeIdOfGoods, b.feeTypeIdOfGoods)
                && object.Equals(finishedWeightOfJ, b.finishedWeightOfJ)
                && object.Equals(goldFinenessOfJ, b.goldFinenessOfJ)
                && object.Equals(goldWeightOfJ, b.goldWeightOfJ)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfGoods, b.goodsNameOfGoods)
                && object.Equals(goodsNoOfGoods, b.goodsNoOfGoods)
                && object.Equals(hangPriceAmt, b.hangPriceAmt)
                && object.Equals(hangPriceOfGoods, b.hangPriceOfGoods)
                && object.Equals(iconOfGoods, b.iconOfGoods)
                && object.Equals(invoiceTypeOfGoods, b.invoiceTypeOfGoods)
                && object.Equals(ioModeOfMaster, b.ioModeOfMaster)
                && object.Equals(ioTypeFlagOfMaster, b.ioTypeFlagOfMaster)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(jewelrySizeOfJ, b.jewelrySizeOfJ)
                && object.Equals(jfdhUnitPoint, b.jfdhUnitPoint)
                && object.Equals(leftQty, b.leftQty)
                && object.Equals(mainStoneCtOfJ, b.mainStoneCtOfJ)
                && object.Equals(mainStoneQtyOfJ, b.mainStoneQtyOfJ)
                && object.Equals(originalSalePrice, b.originalSalePrice)
                && object.Equals(price, b.price)
                && object.Equals(priceRatio, b.priceRatio)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(purityOfJ, b.purityOfJ)
                && object.Equals(qty, b.qty)
                && object.Equals(qtyOfI, b.qtyOfI)
                && object.Equals(qtyOfO, b.qtyOfO)
                && object.Equals(qtyOfS, b.qtyOfS)
                && object.Equals(recAbleQty, b.recAbleQty)
                && object.Equals(recQtyOfO, b.recQtyOfO)
                && object.Equals(refDetailId, b.refDetailId)
                && object.Equals(relationId, b.relationId)
                && object.Equals(relationIdOfMaster, b.relationIdOfMaster)
                && object.Equals(remark, b.remark)
                && object.Equals(retailAmt, b.retailAmt)
                && object.Equals(retailPriceOfG, b.retailPriceOfG)
                && object.Equals(returnAbleQty, b.returnAbleQty)
                && object.Equals(returnDetailId, b.returnDetailId)
                && object.Equals(returnQty, b.returnQty)
                && object.Equals(returnQtyOfI, b.returnQtyOfI)
                && object.Equals(returnQtyOfO, b.returnQtyOfO)
                && object.Equals(returnQtyOfS, b.returnQtyOfS)
                && object.Equals(saleAmt, b.saleAmt)
                && object.Equals(saleIntegral, b.saleIntegral)
                && object.Equals(salePrice, b.salePrice)
                && object.Equals(salePriceRatio, b.salePriceRatio)
                && object.Equals(saleReturnQty, b.saleReturnQty)
                && object.Equals(seqId, b.seqId)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(sizeValueGroupIdOfGoods, b.sizeValueGroupIdOfGoods)
                && object.Equals(specOfGoods, b.specOfGoods)
                && object.Equals(sqnDetail, b.sqnDetail)
                && object.Equals(stockId, b.stockId)
                && object.Equals(stockQty, b.stockQty)
                && object.Equals(stockQty2, b.stockQty2)
                && object.Equals(tagPrice, b.tagPrice)
                && object.Equals(taxAmount, b.taxAmount)
                && object.Equals(taxRate, b.taxRate)
                && object.Equals(transferIntegral, b.transferIntegral)
                && object.Equals(unRetrunQtyOfStoIo, b.unRetrunQtyOfStoIo)
                && object.Equals(unitOfGoods, b.unitOfGoods)
                && object.Equals(version, b.version)
                && object.Equals(vipNo, b.vipNo)
                && object.Equals(warehouseIdOfMaster, b.warehouseIdOfMaster)
                ;
        }
        /// <summary>
        /// Consistent with Equals: rows that compare equal share the same detailId and therefore
        /// the same hash. Rows that differ only in other fields share a hash, which is allowed but
        /// puts them in the same bucket.
        /// </summary>
        public override int GetHashCode()
        {
            // Rows without a detailId all hash to 0, so many new, unsaved rows in a hash set land
            // in one bucket.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
