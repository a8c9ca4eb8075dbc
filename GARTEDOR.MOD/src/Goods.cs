/*
 * Holds one goods record as a bindable object. Each property setter trims strings, ignores values
 * equal to the stored one, and reports a real change through OnChange, which sets IsModified,
 * raises PropertyChanged for that property and then raises Changed with a per-field flag.
 * IEditableObject support stores a full Copy on BeginEdit, restores it on CancelEdit and drops it
 * on EndEdit, announcing each step through Changed. Verify checks the GB18030 byte length of the
 * leading string fields against fixed limits. Equals compares every data field, and GetHashCode
 * uses only goodsId, so equal records always share a hash.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// Data fields are private and are written only by the setters and by Copy(Goods). Copy
    /// bypasses trimming, change tracking and events, while every setter goes through all three.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.Goods")]
    public class Goods : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Every string field holds either null or a trimmed string: the setters trim, and Copy
        /// only takes values from another Goods that obeys the same rule. The fields from goodsId
        /// to retailPriceType form the group whose string members Verify checks, and goodsId alone
        /// feeds GetHashCode.
        /// </summary>
        private string goodsId;
        private string goodsNo;
        private string goodsName;
        private string goodsDesc;
        private string goodsTypeId;
        private string feeTypeId;
        private string barcode;
        private int isStock;
        private int isService;
        private string invoiceType;
        private int stockMin;
        private int stockMax;
        private string remark;
        private string deptBy;
        private string createdBy;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue until a setter or Copy assigns them.
        /// </summary>
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string icon;
        private string unit;
        private string spec;
        private int isSet;
        private int isPresent;
        private int barterIntegral;
        private string series;
        private string brandId;
        /// <summary>
        /// Numeric fields start at zero and are never range-checked in this class, so negative
        /// values, NaN or infinity are stored as given.
        /// </summary>
        private double hangPrice;
        private int saleType;
        private double inTaxRate;
        private double outTaxRate;
        private string origin;
        private string gsTypeFlag;
        private string defaultSupplierId;
        private double qty;
        private string goodsCode;
        private string years;
        private string marketTime;
        private int isStop;
        private string colorGroupId;
        private string sizeValueGroupId;
        private string property1GroupId;
        private string companyId;
        private string retailPriceType;
        /// <summary>
        /// From auxStone2AmountOfJ to the end, the fields are declared in alphabetical order.
        /// Verify checks none of them, while Copy and Equals include all of them.
        /// </summary>
        private double auxStone2AmountOfJ;
        private double auxStone2CostOfJ;
        private double auxStone2CtOfJ;
        private double auxStone2PerCostOfJ;
        private double auxStone2PerPriceOfJ;
        private double auxStone2QtyOfJ;
        private double auxStone3AmountOfJ;
        private double auxStone3CostOfJ;
        private double auxStone3CtOfJ;
        private double auxStone3PerCostOfJ;
        private double auxStone3PerPriceOfJ;
        private double auxStone3QtyOfJ;
        private double auxStoneAmountOfJ;
        private double auxStoneCostOfJ;
        private double auxStoneCtOfJ;
        private double auxStonePerCostOfJ;
        private double auxStonePerPriceOfJ;
        private double auxStoneQtyOfJ;
        private double barterIntegralOfP;
        private string brandNameOfB;
        private double certificate1FeeOfJ;
        private double certificate1FeePriceOfJ;
        private string certificate1LabOfJ;
        private string certificate1NoOfJ;
        private double certificate2FeeOfJ;
        private double certificate2FeePriceOfJ;
        private string colOfJ;
        private string companyIdOfP;
        private string defaultSupplierIdOfP;
        private double finishedWeightOfJ;
        private double goldAmountOfJ;
        private double goldCostOfJ;
        private string goldFinenessOfJ;
        private double goldPerCostOfJ;
        private double goldPerPriceOfJ;
        private double goldWastageOfJ;
        private double goldWeightOfJ;
        private string goodsTypeNameOfT;
        private string gsTypeNameOfGgt;
        /// <summary>
        /// This is the only bool data field. It is separate from the int isStop field, and neither
        /// setter touches the other.
        /// </summary>
        private bool isStopOfPBool;
        private string jewelrySizeOfJ;
        private string jewelryTypeOfJ;
        private double mainStoneAmountOfJ;
        private double mainStoneCostOfJ;
        private double mainStoneCtOfJ;
        private double mainStonePerCostOfJ;
        private double mainStonePerPriceOfJ;
        private double mainStoneQtyOfJ;
        private string oriName;
        private double purchPriceOfP;
        private string purityOfJ;
        private double retailDoubleRateOfJ;
        private double retailPriceOfP;
        private string saleTypeName;
        private double scanQty;
        private double stockQtyOfP;
        private string styleNoOfJ;
        private string supplierNameOfS;
        private string supplierNoOfS;
        private double totalPriceOfJ;
        private string updatedByOfP;
        private DateTime updatedTimeOfP;
        private double vipRetailPrice2OfP;
        private double vipRetailPrice3OfP;
        private double vipRetailPrice4OfP;
        private double vipRetailPrice5OfP;
        private double vipRetailPriceOfP;
        private string warehouseNameOfW;
        private double wholesaleDoubleRateOfJ;
        private double wholesalePriceOfP;
        private double workFee1AmountOfJ;
        private double workFee1OfJ;
        private double workFee2AmountOfJ;
        private double workFee2OfJ;
        private double workFee3AmountOfJ;
        private double workFee3OfJ;
        private double workFee4AmountOfJ;
        private double workFee4OfJ;
        private double workFee5AmountOfJ;
        private double workFee5OfJ;
        private double workFee6AmountOfJ;
        private double workFee6OfJ;
        private double workFeeRetailOfJ;
        private double workFeeTotalAmountOfJ;
        private double workFeeTotalOfJ;
        private string zsClarityOfJ;
        private string zsColOfJ;
        private string zsCutOfJ;
        private string zsEyeCleanOfJ;
        private string zsFluorescenceOfJ;
        private string zsMeasurementOfJ;
        private string zsMilkyOfJ;
        private string zsPolishOfJ;
        private string zsShapeOfJ;
        private string zsSymmetricOfJ;
        private string zsTingeOfJ;
        private double zsWeightOfJ;
        private double zsWorldPriceOfJ;
        /// <summary>
        /// Snapshot taken by BeginEdit and restored by CancelEdit; while it is non-null an edit is
        /// in progress. NonSerialized keeps it out of binary serialization, and Copy and Equals
        /// ignore it.
        /// </summary>
        [NonSerialized]
        private Goods bak;
        /// <summary>
        /// OnChange sets this to true for every field change, and nothing in this class clears it
        /// except the IsModified setter. CancelEdit restores values but leaves the flag true.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Plain read and write access with no notification: setting it to false raises neither
        /// PropertyChanged nor Changed.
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
        /// Signature of Changed: the instance that raised the event and the flag naming either the
        /// changed field or the edit step.
        /// </summary>
        public delegate void ChangedHandler(Goods src, EventFlag flag);

        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit take values 0 to 2 and are the flags OnChange treats
        /// as edit steps. Each Fld member matches a property whose name is the member name without
        /// its three-letter prefix, for example FldGoodsId and GoodsId. OnChange tests the members
        /// by name, not by numeric range, so reordering keeps that split, but anything that stores
        /// the integer values would see them shift.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldGoodsId,FldGoodsNo,FldGoodsName,FldGoodsDesc,FldGoodsTypeId,FldFeeTypeId,FldBarcode,FldIsStock,FldIsService,FldInvoiceType,FldStockMin,FldStockMax,FldRemark,FldDeptBy,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldIcon,FldUnit,FldSpec,FldIsSet,FldIsPresent,FldBarterIntegral,FldSeries,FldBrandId,FldHangPrice,FldSaleType,FldInTaxRate,FldOutTaxRate,FldOrigin,FldGsTypeFlag,FldDefaultSupplierId,FldQty,FldGoodsCode,FldYears,FldMarketTime,FldIsStop,FldColorGroupId,FldSizeValueGroupId,FldProperty1GroupId,FldCompanyId,FldRetailPriceType,FldAuxStone2AmountOfJ,FldAuxStone2CostOfJ,FldAuxStone2CtOfJ,FldAuxStone2PerCostOfJ,FldAuxStone2PerPriceOfJ,FldAuxStone2QtyOfJ,FldAuxStone3AmountOfJ,FldAuxStone3CostOfJ,FldAuxStone3CtOfJ,FldAuxStone3PerCostOfJ,FldAuxStone3PerPriceOfJ,FldAuxStone3QtyOfJ,FldAuxStoneAmountOfJ,FldAuxStoneCostOfJ,FldAuxStoneCtOfJ,FldAuxStonePerCostOfJ,FldAuxStonePerPriceOfJ,FldAuxStoneQtyOfJ,FldBarterIntegralOfP,FldBrandNameOfB,FldCertificate1FeeOfJ,FldCertificate1FeePriceOfJ,FldCertificate1LabOfJ,FldCertificate1NoOfJ,FldCertificate2FeeOfJ,FldCertificate2FeePriceOfJ,FldColOfJ,FldCompanyIdOfP,FldDefaultSupplierIdOfP,FldFinishedWeightOfJ,FldGoldAmountOfJ,FldGoldCostOfJ,FldGoldFinenessOfJ,FldGoldPerCostOfJ,FldGoldPerPriceOfJ,FldGoldWastageOfJ,FldGoldWeightOfJ,FldGoodsTypeNameOfT,FldGsTypeNameOfGgt,FldIsStopOfPBool,FldJewelrySizeOfJ,FldJewelryTypeOfJ,FldMainStoneAmountOfJ,FldMainStoneCostOfJ,FldMainStoneCtOfJ,FldMainStonePerCostOfJ,FldMainStonePerPriceOfJ,FldMainStoneQtyOfJ,FldOriName,FldPurchPriceOfP,FldPurityOfJ,FldRetailDoubleRateOfJ,FldRetailPriceOfP,FldSaleTypeName,FldScanQty,FldStockQtyOfP,FldStyleNoOfJ,FldSupplierNameOfS,FldSupplierNoOfS,FldTotalPriceOfJ,FldUpdatedByOfP,FldUpdatedTimeOfP,FldVipRetailPrice2OfP,FldVipRetailPrice3OfP,FldVipRetailPrice4OfP,FldVipRetailPrice5OfP,FldVipRetailPriceOfP,FldWarehouseNameOfW,FldWholesaleDoubleRateOfJ,FldWholesalePriceOfP,FldWorkFee1AmountOfJ,FldWorkFee1OfJ,FldWorkFee2AmountOfJ,FldWorkFee2OfJ,FldWorkFee3AmountOfJ,FldWorkFee3OfJ,FldWorkFee4AmountOfJ,FldWorkFee4OfJ,FldWorkFee5AmountOfJ,FldWorkFee5OfJ,FldWorkFee6AmountOfJ,FldWorkFee6OfJ,FldWorkFeeRetailOfJ,FldWorkFeeTotalAmountOfJ,FldWorkFeeTotalOfJ,FldZsClarityOfJ,FldZsColOfJ,FldZsCutOfJ,FldZsEyeCleanOfJ,FldZsFluorescenceOfJ,FldZsMeasurementOfJ,FldZsMilkyOfJ,FldZsPolishOfJ,FldZsShapeOfJ,FldZsSymmetricOfJ,FldZsTingeOfJ,FldZsWeightOfJ,FldZsWorldPriceOfJ,GOODSNAME,JEWEL_AUX_STONE_AMOUNT,JEWEL_AUX_STONE_COST,JEWEL_AUX_STONE_PER_COST,JEWEL_AUX_STONE_PER_PRICE,JEWEL_AUX_STONE_PER_QUALITY,JEWEL_FINISHED_WEIGHT,JEWEL_GOLD_AMOUNT,JEWEL_GOLD_COST,JEWEL_GOLD_PER_COST,JEWEL_GOLD_PER_PRICE,JEWEL_GOLD_WASTAGE,JEWEL_GOLD_WEIGHT,JEWEL_MAIN_STONE_AMOUNT,JEWEL_MAIN_STONE_COST,JEWEL_MAIN_STONE_PER_COST,JEWEL_MAIN_STONE_PER_PRICE,JEWEL_MAIN_STONE_PER_QUALITY,JEWEL_WORK_FEE1_AMOUNT,JEWEL_WORK_FEE1_PER_COST,JEWEL_WORK_FEE1_PER_PRICE,JEWEL_WORK_FEE1_PER_QUALITY,JEWEL_WORK_FEE2_AMOUNT,JEWEL_WORK_FEE2_PER_COST,JEWEL_WORK_FEE2_PER_PRICE,JEWEL_WORK_FEE2_PER_QUALITY,JEWEL_WORK_FEE3_AMOUNT,JEWEL_WORK_FEE3_PER_COST,JEWEL_WORK_FEE3_PER_PRICE,JEWEL_WORK_FEE3_PER_QUALITY,JEWEL_WORK_FEE4_AMOUNT,JEWEL_WORK_FEE4_PER_COST,JEWEL_WORK_FEE5_AMOUNT,JEWEL_WORK_FEE5_PER_COST,JEWEL_WORK_FEE6_AMOUNT,JEWEL_WORK_FEE6_PER_COST,UseColor,UseProperty1,UseSizeValue
        }

        /// <summary>
        /// Raised by every OnChange call, including the edit steps, and always after
        /// PropertyChanged, so one subscription sees both field changes and the edit lifecycle.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, with the property name taken from the flag; the three edit
        /// steps never raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Assigning " A01 " stores "A01", and assigning "A01" afterwards is then ignored without
        /// events. GetHashCode reads only this field, so changing it while the instance is a key in
        /// a hash-based collection leaves the entry under its old hash. Verify limits it to 36
        /// GB18030 bytes.
        /// </summary>
        public string GoodsId
        {
            get { return goodsId; }
            set
            {
                // Null stays null and only non-null input is trimmed. Input made only of
                // whitespace is stored as an empty string, which still differs from null both in
                // this comparison and in Equals.
                string v = value == null ? null : value.Trim();
                // object.Equals on two strings compares them ordinally and with case, so "a01"
                // replacing "A01" counts as a change and raises events.
                if (!object.Equals(goodsId, v))
                {
                    goodsId = v;
                    // The field is assigned before OnChange runs, so PropertyChanged and Changed
                    // handlers already read the new value.
                    OnChange(EventFlag.FldGoodsId);
                }
            }
        }

        /// <summary>
        /// Verify caps this at 20 bytes: 20 ASCII characters pass, while 11 two-byte Chinese
        /// characters make 22 bytes and fail.
        /// </summary>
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

        /// <summary>
        /// Verify allows 50 bytes, so 25 two-byte Chinese characters pass and a 26th fails. The
        /// setter itself accepts any length, so an oversized name is stored and reported only when
        /// Verify runs.
        /// </summary>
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

        /// <summary>
        /// Shares the 50-byte limit of GoodsName, but Verify checks it afterwards, so when both are
        /// too long only GoodsName is reported.
        /// </summary>
        public string GoodsDesc
        {
            get { return goodsDesc; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsDesc, v))
                {
                    goodsDesc = v;
                    OnChange(EventFlag.FldGoodsDesc);
                }
            }
        }

        /// <summary>
        /// One of the identifier fields capped at 36 bytes in Verify, which fits 36 ASCII
        /// characters, for example a hyphenated GUID string.
        /// </summary>
        public string GoodsTypeId
        {
            get { return goodsTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeId, v))
                {
                    goodsTypeId = v;
                    OnChange(EventFlag.FldGoodsTypeId);
                }
            }
        }

        /// <summary>
        /// Raises FldFeeTypeId, which OnChange turns into the PropertyChanged name FeeTypeId by
        /// dropping the first three characters.
        /// </summary>
        public string FeeTypeId
        {
            get { return feeTypeId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(feeTypeId, v))
                {
                    feeTypeId = v;
                    OnChange(EventFlag.FldFeeTypeId);
                }
            }
        }

        /// <summary>
        /// Trimming strips surrounding whitespace, including a trailing newline, before the value
        /// is compared or stored. Verify caps the result at 50 bytes.
        /// </summary>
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

        /// <summary>
        /// Int setters have no trimming step. object.Equals boxes both ints and compares their
        /// values, so only a different number raises FldIsStock. Any int is accepted, with no range
        /// check.
        /// </summary>
        public int IsStock
        {
            get { return isStock; }
            set
            {
                int v = value;
                if (!object.Equals(isStock, v))
                {
                    isStock = v;
                    OnChange(EventFlag.FldIsStock);
                }
            }
        }

        /// <summary>
        /// Setting the current value again is a no-op: IsModified stays unchanged and neither event
        /// fires.
        /// </summary>
        public int IsService
        {
            get { return isService; }
            set
            {
                int v = value;
                if (!object.Equals(isService, v))
                {
                    isService = v;
                    OnChange(EventFlag.FldIsService);
                }
            }
        }

        /// <summary>
        /// Verify measures the stored, already trimmed text against 36 bytes, so leading or
        /// trailing spaces never count toward the limit.
        /// </summary>
        public string InvoiceType
        {
            get { return invoiceType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(invoiceType, v))
                {
                    invoiceType = v;
                    OnChange(EventFlag.FldInvoiceType);
                }
            }
        }

        /// <summary>
        /// StockMin and StockMax are set independently. Nothing here requires StockMin to be at
        /// most StockMax, so 10 and 5 can both be stored without error.
        /// </summary>
        public int StockMin
        {
            get { return stockMin; }
            set
            {
                int v = value;
                if (!object.Equals(stockMin, v))
                {
                    stockMin = v;
                    OnChange(EventFlag.FldStockMin);
                }
            }
        }

        /// <summary>
        /// A change to this bound raises only FldStockMax; StockMin is not re-reported.
        /// </summary>
        public int StockMax
        {
            get { return stockMax; }
            set
            {
                int v = value;
                if (!object.Equals(stockMax, v))
                {
                    stockMax = v;
                    OnChange(EventFlag.FldStockMax);
                }
            }
        }

        /// <summary>
        /// Has the largest limit in Verify, 500 bytes, which is 500 ASCII or 250 two-byte Chinese
        /// characters.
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
        /// DeptBy, CreatedBy and UpdatedBy are all capped at 36 bytes, and Verify checks them in
        /// that order, so the first one that fails is the one reported.
        /// </summary>
        public string DeptBy
        {
            get { return deptBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptBy, v))
                {
                    deptBy = v;
                    OnChange(EventFlag.FldDeptBy);
                }
            }
        }

        /// <summary>
        /// Stored as plain text with no link to CreatedTime; setting one does not set the other.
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
        /// DateTime.Equals compares ticks only. Assigning the same instant with a different Kind is
        /// therefore a no-op, and the stored Kind stays as it was.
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

        /// <summary>
        /// Checked in Verify against 36 bytes, right after CreatedBy.
        /// </summary>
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

        /// <summary>
        /// Raises FldUpdatedTime like any other field. Nothing in this class stamps it
        /// automatically when other fields change.
        /// </summary>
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
        /// A DateTime compared by ticks, both here and in Equals, so two records that differ only
        /// in this value are not equal.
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
        /// Verify does not check this field, so its length is bounded only by trimming and the
        /// caller.
        /// </summary>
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

        /// <summary>
        /// Verify limits this field to 50 bytes.
        /// </summary>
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

        /// <summary>
        /// Shares the 50-byte Verify limit with Unit and is checked right after it.
        /// </summary>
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

        /// <summary>
        /// An int with no range check, like the other Is-prefixed int fields except the bool
        /// IsStopOfPBool.
        /// </summary>
        public int IsSet
        {
            get { return isSet; }
            set
            {
                int v = value;
                if (!object.Equals(isSet, v))
                {
                    isSet = v;
                    OnChange(EventFlag.FldIsSet);
                }
            }
        }

        /// <summary>
        /// Raises FldIsPresent only when the new int differs from the stored one.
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

        /// <summary>
        /// Int counterpart of the double BarterIntegralOfP; the two are stored separately and never
        /// synchronized.
        /// </summary>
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

        /// <summary>
        /// Verify checks this field against 50 bytes, after Spec.
        /// </summary>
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

        /// <summary>
        /// Verify caps this at 36 bytes. The brand name is kept separately in BrandNameOfB, and
        /// setting the id does not change it.
        /// </summary>
        public string BrandId
        {
            get { return brandId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandId, v))
                {
                    brandId = v;
                    OnChange(EventFlag.FldBrandId);
                }
            }
        }

        /// <summary>
        /// Double setters compare with object.Equals, which uses Double.Equals. Setting NaN over
        /// NaN is a no-op, and 0.0 and -0.0 count as equal, so assigning -0.0 over 0.0 raises
        /// nothing and keeps 0.0.
        /// </summary>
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

        /// <summary>
        /// Int counterpart of the string SaleTypeName; setting one leaves the other unchanged.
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
                }
            }
        }

        /// <summary>
        /// No unit or range is enforced, so a rate is stored exactly as the caller gives it,
        /// whether 0.13 or 13.
        /// </summary>
        public double InTaxRate
        {
            get { return inTaxRate; }
            set
            {
                double v = value;
                if (!object.Equals(inTaxRate, v))
                {
                    inTaxRate = v;
                    OnChange(EventFlag.FldInTaxRate);
                }
            }
        }

        /// <summary>
        /// Independent of InTaxRate; changing one raises only its own flag.
        /// </summary>
        public double OutTaxRate
        {
            get { return outTaxRate; }
            set
            {
                double v = value;
                if (!object.Equals(outTaxRate, v))
                {
                    outTaxRate = v;
                    OnChange(EventFlag.FldOutTaxRate);
                }
            }
        }

        /// <summary>
        /// Verify allows 200 bytes for this field, the second-largest limit after Remark.
        /// </summary>
        public string Origin
        {
            get { return origin; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(origin, v))
                {
                    origin = v;
                    OnChange(EventFlag.FldOrigin);
                }
            }
        }

        /// <summary>
        /// Verify does not check this field, even though it sits in the leading group of fields.
        /// </summary>
        public string GsTypeFlag
        {
            get { return gsTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(gsTypeFlag, v))
                {
                    gsTypeFlag = v;
                    OnChange(EventFlag.FldGsTypeFlag);
                }
            }
        }

        /// <summary>
        /// Verify caps this at 36 bytes. DefaultSupplierIdOfP is a separate field that Verify does
        /// not check, and the two are never kept in step.
        /// </summary>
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

        /// <summary>
        /// Qty and ScanQty are separate doubles; setting one never adjusts the other.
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
        /// Shares the 20-byte limit of GoodsNo in Verify.
        /// </summary>
        public string GoodsCode
        {
            get { return goodsCode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsCode, v))
                {
                    goodsCode = v;
                    OnChange(EventFlag.FldGoodsCode);
                }
            }
        }

        /// <summary>
        /// Stored as free text and checked only against 30 bytes in Verify.
        /// </summary>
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

        /// <summary>
        /// Kept as a string with no date parsing, so any text up to 30 bytes passes Verify.
        /// </summary>
        public string MarketTime
        {
            get { return marketTime; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(marketTime, v))
                {
                    marketTime = v;
                    OnChange(EventFlag.FldMarketTime);
                }
            }
        }

        /// <summary>
        /// An int, separate from the bool IsStopOfPBool, with no conversion between them.
        /// </summary>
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

        /// <summary>
        /// ColorGroupId, SizeValueGroupId and Property1GroupId each have a 36-byte Verify limit and
        /// are checked in that order.
        /// </summary>
        public string ColorGroupId
        {
            get { return colorGroupId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorGroupId, v))
                {
                    colorGroupId = v;
                    OnChange(EventFlag.FldColorGroupId);
                }
            }
        }

        /// <summary>
        /// Raises FldSizeValueGroupId, whose PropertyChanged name is SizeValueGroupId.
        /// </summary>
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

        /// <summary>
        /// Verify reports this as property1_group_id when it exceeds 36 bytes.
        /// </summary>
        public string Property1GroupId
        {
            get { return property1GroupId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1GroupId, v))
                {
                    property1GroupId = v;
                    OnChange(EventFlag.FldProperty1GroupId);
                }
            }
        }

        /// <summary>
        /// Capped at 36 bytes in Verify, unlike CompanyIdOfP, which Verify never checks.
        /// </summary>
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

        /// <summary>
        /// Has the smallest Verify limit, 10 bytes, and is the last field checked, so it is
        /// reported only when every earlier field passes.
        /// </summary>
        public string RetailPriceType
        {
            get { return retailPriceType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(retailPriceType, v))
                {
                    retailPriceType = v;
                    OnChange(EventFlag.FldRetailPriceType);
                }
            }
        }

        /// <summary>
        /// No setter recalculates another field: changing AuxStone2PerPriceOfJ or AuxStone2QtyOfJ
        /// leaves AuxStone2AmountOfJ as it was, so callers keep related values consistent
        /// themselves.
        /// </summary>
        public double AuxStone2AmountOfJ
        {
            get { return auxStone2AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone2AmountOfJ, v))
                {
                    auxStone2AmountOfJ = v;
                    OnChange(EventFlag.FldAuxStone2AmountOfJ);
                }
            }
        }

        public double AuxStone2CostOfJ
        {
            get { return auxStone2CostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone2CostOfJ, v))
                {
                    auxStone2CostOfJ = v;
                    OnChange(EventFlag.FldAuxStone2CostOfJ);
                }
            }
        }

        public double AuxStone2CtOfJ
        {
            get { return auxStone2CtOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone2CtOfJ, v))
                {
                    auxStone2CtOfJ = v;
                    OnChange(EventFlag.FldAuxStone2CtOfJ);
                }
            }
        }

        /// <summary>
        /// Assigning the value already stored, including NaN over NaN, raises no event and leaves
        /// IsModified unchanged.
        /// </summary>
        public double AuxStone2PerCostOfJ
        {
            get { return auxStone2PerCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone2PerCostOfJ, v))
                {
                    auxStone2PerCostOfJ = v;
                    OnChange(EventFlag.FldAuxStone2PerCostOfJ);
                }
            }
        }

        public double AuxStone2PerPriceOfJ
        {
            get { return auxStone2PerPriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone2PerPriceOfJ, v))
                {
                    auxStone2PerPriceOfJ = v;
                    OnChange(EventFlag.FldAuxStone2PerPriceOfJ);
                }
            }
        }

        public double AuxStone2QtyOfJ
        {
            get { return auxStone2QtyOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone2QtyOfJ, v))
                {
                    auxStone2QtyOfJ = v;
                    OnChange(EventFlag.FldAuxStone2QtyOfJ);
                }
            }
        }

        /// <summary>
        /// The AuxStone3 group has the same six fields as the AuxStone2 group. Each field raises
        /// only its own flag.
        /// </summary>
        public double AuxStone3AmountOfJ
        {
            get { return auxStone3AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone3AmountOfJ, v))
                {
                    auxStone3AmountOfJ = v;
                    OnChange(EventFlag.FldAuxStone3AmountOfJ);
                }
            }
        }

        public double AuxStone3CostOfJ
        {
            get { return auxStone3CostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone3CostOfJ, v))
                {
                    auxStone3CostOfJ = v;
                    OnChange(EventFlag.FldAuxStone3CostOfJ);
                }
            }
        }

        public double AuxStone3CtOfJ
        {
            get { return auxStone3CtOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone3CtOfJ, v))
                {
                    auxStone3CtOfJ = v;
                    OnChange(EventFlag.FldAuxStone3CtOfJ);
                }
            }
        }

        public double AuxStone3PerCostOfJ
        {
            get { return auxStone3PerCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone3PerCostOfJ, v))
                {
                    auxStone3PerCostOfJ = v;
                    OnChange(EventFlag.FldAuxStone3PerCostOfJ);
                }
            }
        }

        public double AuxStone3PerPriceOfJ
        {
            get { return auxStone3PerPriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone3PerPriceOfJ, v))
                {
                    auxStone3PerPriceOfJ = v;
                    OnChange(EventFlag.FldAuxStone3PerPriceOfJ);
                }
            }
        }

        public double AuxStone3QtyOfJ
        {
            get { return auxStone3QtyOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStone3QtyOfJ, v))
                {
                    auxStone3QtyOfJ = v;
                    OnChange(EventFlag.FldAuxStone3QtyOfJ);
                }
            }
        }

        /// <summary>
        /// Unlike the numbered groups, this AuxStone group has no digit, and its flags follow the
        /// same Fld naming, for example FldAuxStoneAmountOfJ.
        /// </summary>
        public double AuxStoneAmountOfJ
        {
            get { return auxStoneAmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStoneAmountOfJ, v))
                {
                    auxStoneAmountOfJ = v;
                    OnChange(EventFlag.FldAuxStoneAmountOfJ);
                }
            }
        }

        public double AuxStoneCostOfJ
        {
            get { return auxStoneCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStoneCostOfJ, v))
                {
                    auxStoneCostOfJ = v;
                    OnChange(EventFlag.FldAuxStoneCostOfJ);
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

        public double AuxStonePerCostOfJ
        {
            get { return auxStonePerCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStonePerCostOfJ, v))
                {
                    auxStonePerCostOfJ = v;
                    OnChange(EventFlag.FldAuxStonePerCostOfJ);
                }
            }
        }

        public double AuxStonePerPriceOfJ
        {
            get { return auxStonePerPriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(auxStonePerPriceOfJ, v))
                {
                    auxStonePerPriceOfJ = v;
                    OnChange(EventFlag.FldAuxStonePerPriceOfJ);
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
        /// A double, separate from the int BarterIntegral; setting either one does not touch the
        /// other.
        /// </summary>
        public double BarterIntegralOfP
        {
            get { return barterIntegralOfP; }
            set
            {
                double v = value;
                if (!object.Equals(barterIntegralOfP, v))
                {
                    barterIntegralOfP = v;
                    OnChange(EventFlag.FldBarterIntegralOfP);
                }
            }
        }

        /// <summary>
        /// Not checked in Verify and never derived from BrandId. It holds whatever text was last
        /// assigned, trimmed.
        /// </summary>
        public string BrandNameOfB
        {
            get { return brandNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNameOfB, v))
                {
                    brandNameOfB = v;
                    OnChange(EventFlag.FldBrandNameOfB);
                }
            }
        }

        /// <summary>
        /// Certificate1FeeOfJ and Certificate1FeePriceOfJ are separate doubles with no computation
        /// linking them.
        /// </summary>
        public double Certificate1FeeOfJ
        {
            get { return certificate1FeeOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(certificate1FeeOfJ, v))
                {
                    certificate1FeeOfJ = v;
                    OnChange(EventFlag.FldCertificate1FeeOfJ);
                }
            }
        }

        public double Certificate1FeePriceOfJ
        {
            get { return certificate1FeePriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(certificate1FeePriceOfJ, v))
                {
                    certificate1FeePriceOfJ = v;
                    OnChange(EventFlag.FldCertificate1FeePriceOfJ);
                }
            }
        }

        /// <summary>
        /// Lab and number strings of the first certificate are trimmed like all strings, but Verify
        /// does not check them.
        /// </summary>
        public string Certificate1LabOfJ
        {
            get { return certificate1LabOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(certificate1LabOfJ, v))
                {
                    certificate1LabOfJ = v;
                    OnChange(EventFlag.FldCertificate1LabOfJ);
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

        /// <summary>
        /// The second certificate has fee fields only; no lab or number fields exist for it.
        /// </summary>
        public double Certificate2FeeOfJ
        {
            get { return certificate2FeeOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(certificate2FeeOfJ, v))
                {
                    certificate2FeeOfJ = v;
                    OnChange(EventFlag.FldCertificate2FeeOfJ);
                }
            }
        }

        public double Certificate2FeePriceOfJ
        {
            get { return certificate2FeePriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(certificate2FeePriceOfJ, v))
                {
                    certificate2FeePriceOfJ = v;
                    OnChange(EventFlag.FldCertificate2FeePriceOfJ);
                }
            }
        }

        /// <summary>
        /// Trimmed on set and compared ordinally, so "d" and "D" count as different values.
        /// </summary>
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

        /// <summary>
        /// Verify does not check this field, and it is never synchronized with CompanyId.
        /// </summary>
        public string CompanyIdOfP
        {
            get { return companyIdOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyIdOfP, v))
                {
                    companyIdOfP = v;
                    OnChange(EventFlag.FldCompanyIdOfP);
                }
            }
        }

        public string DefaultSupplierIdOfP
        {
            get { return defaultSupplierIdOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(defaultSupplierIdOfP, v))
                {
                    defaultSupplierIdOfP = v;
                    OnChange(EventFlag.FldDefaultSupplierIdOfP);
                }
            }
        }

        /// <summary>
        /// A double with no unit enforced and no relation to GoldWeightOfJ in this code.
        /// </summary>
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

        /// <summary>
        /// The Gold fields are independent doubles: setting a weight or a per-unit price does not
        /// update GoldAmountOfJ or GoldCostOfJ.
        /// </summary>
        public double GoldAmountOfJ
        {
            get { return goldAmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(goldAmountOfJ, v))
                {
                    goldAmountOfJ = v;
                    OnChange(EventFlag.FldGoldAmountOfJ);
                }
            }
        }

        public double GoldCostOfJ
        {
            get { return goldCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(goldCostOfJ, v))
                {
                    goldCostOfJ = v;
                    OnChange(EventFlag.FldGoldCostOfJ);
                }
            }
        }

        /// <summary>
        /// A string rather than a number, so values are compared as text: "18K" and "18k" differ.
        /// </summary>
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

        public double GoldPerCostOfJ
        {
            get { return goldPerCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(goldPerCostOfJ, v))
                {
                    goldPerCostOfJ = v;
                    OnChange(EventFlag.FldGoldPerCostOfJ);
                }
            }
        }

        public double GoldPerPriceOfJ
        {
            get { return goldPerPriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(goldPerPriceOfJ, v))
                {
                    goldPerPriceOfJ = v;
                    OnChange(EventFlag.FldGoldPerPriceOfJ);
                }
            }
        }

        public double GoldWastageOfJ
        {
            get { return goldWastageOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(goldWastageOfJ, v))
                {
                    goldWastageOfJ = v;
                    OnChange(EventFlag.FldGoldWastageOfJ);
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

        /// <summary>
        /// Holds a name text separate from GoodsTypeId; setting the id does not fill this in.
        /// </summary>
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

        public string GsTypeNameOfGgt
        {
            get { return gsTypeNameOfGgt; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(gsTypeNameOfGgt, v))
                {
                    gsTypeNameOfGgt = v;
                    OnChange(EventFlag.FldGsTypeNameOfGgt);
                }
            }
        }

        /// <summary>
        /// Bool compare via object.Equals: only a real switch between true and false raises
        /// FldIsStopOfPBool.
        /// </summary>
        public bool IsStopOfPBool
        {
            get { return isStopOfPBool; }
            set
            {
                bool v = value;
                if (!object.Equals(isStopOfPBool, v))
                {
                    isStopOfPBool = v;
                    OnChange(EventFlag.FldIsStopOfPBool);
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

        public string JewelryTypeOfJ
        {
            get { return jewelryTypeOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(jewelryTypeOfJ, v))
                {
                    jewelryTypeOfJ = v;
                    OnChange(EventFlag.FldJewelryTypeOfJ);
                }
            }
        }

        /// <summary>
        /// The MainStone fields mirror the AuxStone groups, with six independent doubles and no
        /// derived values.
        /// </summary>
        public double MainStoneAmountOfJ
        {
            get { return mainStoneAmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(mainStoneAmountOfJ, v))
                {
                    mainStoneAmountOfJ = v;
                    OnChange(EventFlag.FldMainStoneAmountOfJ);
                }
            }
        }

        public double MainStoneCostOfJ
        {
            get { return mainStoneCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(mainStoneCostOfJ, v))
                {
                    mainStoneCostOfJ = v;
                    OnChange(EventFlag.FldMainStoneCostOfJ);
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

        public double MainStonePerCostOfJ
        {
            get { return mainStonePerCostOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(mainStonePerCostOfJ, v))
                {
                    mainStonePerCostOfJ = v;
                    OnChange(EventFlag.FldMainStonePerCostOfJ);
                }
            }
        }

        public double MainStonePerPriceOfJ
        {
            get { return mainStonePerPriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(mainStonePerPriceOfJ, v))
                {
                    mainStonePerPriceOfJ = v;
                    OnChange(EventFlag.FldMainStonePerPriceOfJ);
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
        /// Trimmed and stored with no Verify limit, independently of GoodsName.
        /// </summary>
        public string OriName
        {
            get { return oriName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(oriName, v))
                {
                    oriName = v;
                    OnChange(EventFlag.FldOriName);
                }
            }
        }

        /// <summary>
        /// Purchase, retail, wholesale and VIP prices are separate doubles; setting one never
        /// changes another.
        /// </summary>
        public double PurchPriceOfP
        {
            get { return purchPriceOfP; }
            set
            {
                double v = value;
                if (!object.Equals(purchPriceOfP, v))
                {
                    purchPriceOfP = v;
                    OnChange(EventFlag.FldPurchPriceOfP);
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

        public double RetailDoubleRateOfJ
        {
            get { return retailDoubleRateOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(retailDoubleRateOfJ, v))
                {
                    retailDoubleRateOfJ = v;
                    OnChange(EventFlag.FldRetailDoubleRateOfJ);
                }
            }
        }

        /// <summary>
        /// Changing this raises FldRetailPriceOfP only. RetailDoubleRateOfJ is not applied
        /// automatically.
        /// </summary>
        public double RetailPriceOfP
        {
            get { return retailPriceOfP; }
            set
            {
                double v = value;
                if (!object.Equals(retailPriceOfP, v))
                {
                    retailPriceOfP = v;
                    OnChange(EventFlag.FldRetailPriceOfP);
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

        /// <summary>
        /// Raises FldScanQty. Like every double here, a NaN assigned over NaN is treated as
        /// unchanged.
        /// </summary>
        public double ScanQty
        {
            get { return scanQty; }
            set
            {
                double v = value;
                if (!object.Equals(scanQty, v))
                {
                    scanQty = v;
                    OnChange(EventFlag.FldScanQty);
                }
            }
        }

        /// <summary>
        /// Stored independently of Qty and of StockMin and StockMax; no stock bounds are checked
        /// against it.
        /// </summary>
        public double StockQtyOfP
        {
            get { return stockQtyOfP; }
            set
            {
                double v = value;
                if (!object.Equals(stockQtyOfP, v))
                {
                    stockQtyOfP = v;
                    OnChange(EventFlag.FldStockQtyOfP);
                }
            }
        }

        public string StyleNoOfJ
        {
            get { return styleNoOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(styleNoOfJ, v))
                {
                    styleNoOfJ = v;
                    OnChange(EventFlag.FldStyleNoOfJ);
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

        /// <summary>
        /// Not computed from the component amounts; it holds whatever value was assigned.
        /// </summary>
        public double TotalPriceOfJ
        {
            get { return totalPriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(totalPriceOfJ, v))
                {
                    totalPriceOfJ = v;
                    OnChange(EventFlag.FldTotalPriceOfJ);
                }
            }
        }

        public string UpdatedByOfP
        {
            get { return updatedByOfP; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedByOfP, v))
                {
                    updatedByOfP = v;
                    OnChange(EventFlag.FldUpdatedByOfP);
                }
            }
        }

        /// <summary>
        /// A separate DateTime from UpdatedTime, compared by ticks in both the setter and Equals.
        /// </summary>
        public DateTime UpdatedTimeOfP
        {
            get { return updatedTimeOfP; }
            set
            {
                DateTime v = value;
                if (!object.Equals(updatedTimeOfP, v))
                {
                    updatedTimeOfP = v;
                    OnChange(EventFlag.FldUpdatedTimeOfP);
                }
            }
        }

        /// <summary>
        /// The five VIP price fields are independent. The unnumbered VipRetailPriceOfP is declared
        /// after the numbered ones because of alphabetical order.
        /// </summary>
        public double VipRetailPrice2OfP
        {
            get { return vipRetailPrice2OfP; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice2OfP, v))
                {
                    vipRetailPrice2OfP = v;
                    OnChange(EventFlag.FldVipRetailPrice2OfP);
                }
            }
        }

        public double VipRetailPrice3OfP
        {
            get { return vipRetailPrice3OfP; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice3OfP, v))
                {
                    vipRetailPrice3OfP = v;
                    OnChange(EventFlag.FldVipRetailPrice3OfP);
                }
            }
        }

        public double VipRetailPrice4OfP
        {
            get { return vipRetailPrice4OfP; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice4OfP, v))
                {
                    vipRetailPrice4OfP = v;
                    OnChange(EventFlag.FldVipRetailPrice4OfP);
                }
            }
        }

        public double VipRetailPrice5OfP
        {
            get { return vipRetailPrice5OfP; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPrice5OfP, v))
                {
                    vipRetailPrice5OfP = v;
                    OnChange(EventFlag.FldVipRetailPrice5OfP);
                }
            }
        }

        public double VipRetailPriceOfP
        {
            get { return vipRetailPriceOfP; }
            set
            {
                double v = value;
                if (!object.Equals(vipRetailPriceOfP, v))
                {
                    vipRetailPriceOfP = v;
                    OnChange(EventFlag.FldVipRetailPriceOfP);
                }
            }
        }

        /// <summary>
        /// Text field with no Verify limit.
        /// </summary>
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

        public double WholesaleDoubleRateOfJ
        {
            get { return wholesaleDoubleRateOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(wholesaleDoubleRateOfJ, v))
                {
                    wholesaleDoubleRateOfJ = v;
                    OnChange(EventFlag.FldWholesaleDoubleRateOfJ);
                }
            }
        }

        public double WholesalePriceOfP
        {
            get { return wholesalePriceOfP; }
            set
            {
                double v = value;
                if (!object.Equals(wholesalePriceOfP, v))
                {
                    wholesalePriceOfP = v;
                    OnChange(EventFlag.FldWholesalePriceOfP);
                }
            }
        }

        /// <summary>
        /// Each WorkFee number has a rate field and an amount field. Setting the rate, for example
        /// WorkFee1OfJ, does not update WorkFee1AmountOfJ.
        /// </summary>
        public double WorkFee1AmountOfJ
        {
            get { return workFee1AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee1AmountOfJ, v))
                {
                    workFee1AmountOfJ = v;
                    OnChange(EventFlag.FldWorkFee1AmountOfJ);
                }
            }
        }

        public double WorkFee1OfJ
        {
            get { return workFee1OfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee1OfJ, v))
                {
                    workFee1OfJ = v;
                    OnChange(EventFlag.FldWorkFee1OfJ);
                }
            }
        }

        public double WorkFee2AmountOfJ
        {
            get { return workFee2AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee2AmountOfJ, v))
                {
                    workFee2AmountOfJ = v;
                    OnChange(EventFlag.FldWorkFee2AmountOfJ);
                }
            }
        }

        public double WorkFee2OfJ
        {
            get { return workFee2OfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee2OfJ, v))
                {
                    workFee2OfJ = v;
                    OnChange(EventFlag.FldWorkFee2OfJ);
                }
            }
        }

        public double WorkFee3AmountOfJ
        {
            get { return workFee3AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee3AmountOfJ, v))
                {
                    workFee3AmountOfJ = v;
                    OnChange(EventFlag.FldWorkFee3AmountOfJ);
                }
            }
        }

        public double WorkFee3OfJ
        {
            get { return workFee3OfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee3OfJ, v))
                {
                    workFee3OfJ = v;
                    OnChange(EventFlag.FldWorkFee3OfJ);
                }
            }
        }

        public double WorkFee4AmountOfJ
        {
            get { return workFee4AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee4AmountOfJ, v))
                {
                    workFee4AmountOfJ = v;
                    OnChange(EventFlag.FldWorkFee4AmountOfJ);
                }
            }
        }

        public double WorkFee4OfJ
        {
            get { return workFee4OfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee4OfJ, v))
                {
                    workFee4OfJ = v;
                    OnChange(EventFlag.FldWorkFee4OfJ);
                }
            }
        }

        public double WorkFee5AmountOfJ
        {
            get { return workFee5AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee5AmountOfJ, v))
                {
                    workFee5AmountOfJ = v;
                    OnChange(EventFlag.FldWorkFee5AmountOfJ);
                }
            }
        }

        public double WorkFee5OfJ
        {
            get { return workFee5OfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee5OfJ, v))
                {
                    workFee5OfJ = v;
                    OnChange(EventFlag.FldWorkFee5OfJ);
                }
            }
        }

        public double WorkFee6AmountOfJ
        {
            get { return workFee6AmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee6AmountOfJ, v))
                {
                    workFee6AmountOfJ = v;
                    OnChange(EventFlag.FldWorkFee6AmountOfJ);
                }
            }
        }

        public double WorkFee6OfJ
        {
            get { return workFee6OfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFee6OfJ, v))
                {
                    workFee6OfJ = v;
                    OnChange(EventFlag.FldWorkFee6OfJ);
                }
            }
        }

        /// <summary>
        /// Stored as given; it is not derived from the six WorkFee fields.
        /// </summary>
        public double WorkFeeRetailOfJ
        {
            get { return workFeeRetailOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFeeRetailOfJ, v))
                {
                    workFeeRetailOfJ = v;
                    OnChange(EventFlag.FldWorkFeeRetailOfJ);
                }
            }
        }

        /// <summary>
        /// Not summed from WorkFee1AmountOfJ to WorkFee6AmountOfJ; it changes only through this
        /// setter or Copy.
        /// </summary>
        public double WorkFeeTotalAmountOfJ
        {
            get { return workFeeTotalAmountOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFeeTotalAmountOfJ, v))
                {
                    workFeeTotalAmountOfJ = v;
                    OnChange(EventFlag.FldWorkFeeTotalAmountOfJ);
                }
            }
        }

        public double WorkFeeTotalOfJ
        {
            get { return workFeeTotalOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(workFeeTotalOfJ, v))
                {
                    workFeeTotalOfJ = v;
                    OnChange(EventFlag.FldWorkFeeTotalOfJ);
                }
            }
        }

        /// <summary>
        /// The Zs string fields are trimmed and compared ordinally, and Verify checks none of them.
        /// </summary>
        public string ZsClarityOfJ
        {
            get { return zsClarityOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsClarityOfJ, v))
                {
                    zsClarityOfJ = v;
                    OnChange(EventFlag.FldZsClarityOfJ);
                }
            }
        }

        public string ZsColOfJ
        {
            get { return zsColOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsColOfJ, v))
                {
                    zsColOfJ = v;
                    OnChange(EventFlag.FldZsColOfJ);
                }
            }
        }

        public string ZsCutOfJ
        {
            get { return zsCutOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsCutOfJ, v))
                {
                    zsCutOfJ = v;
                    OnChange(EventFlag.FldZsCutOfJ);
                }
            }
        }

        public string ZsEyeCleanOfJ
        {
            get { return zsEyeCleanOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsEyeCleanOfJ, v))
                {
                    zsEyeCleanOfJ = v;
                    OnChange(EventFlag.FldZsEyeCleanOfJ);
                }
            }
        }

        public string ZsFluorescenceOfJ
        {
            get { return zsFluorescenceOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsFluorescenceOfJ, v))
                {
                    zsFluorescenceOfJ = v;
                    OnChange(EventFlag.FldZsFluorescenceOfJ);
                }
            }
        }

        public string ZsMeasurementOfJ
        {
            get { return zsMeasurementOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsMeasurementOfJ, v))
                {
                    zsMeasurementOfJ = v;
                    OnChange(EventFlag.FldZsMeasurementOfJ);
                }
            }
        }

        public string ZsMilkyOfJ
        {
            get { return zsMilkyOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsMilkyOfJ, v))
                {
                    zsMilkyOfJ = v;
                    OnChange(EventFlag.FldZsMilkyOfJ);
                }
            }
        }

        public string ZsPolishOfJ
        {
            get { return zsPolishOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsPolishOfJ, v))
                {
                    zsPolishOfJ = v;
                    OnChange(EventFlag.FldZsPolishOfJ);
                }
            }
        }

        public string ZsShapeOfJ
        {
            get { return zsShapeOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsShapeOfJ, v))
                {
                    zsShapeOfJ = v;
                    OnChange(EventFlag.FldZsShapeOfJ);
                }
            }
        }

        public string ZsSymmetricOfJ
        {
            get { return zsSymmetricOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsSymmetricOfJ, v))
                {
                    zsSymmetricOfJ = v;
                    OnChange(EventFlag.FldZsSymmetricOfJ);
                }
            }
        }

        public string ZsTingeOfJ
        {
            get { return zsTingeOfJ; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zsTingeOfJ, v))
                {
                    zsTingeOfJ = v;
                    OnChange(EventFlag.FldZsTingeOfJ);
                }
            }
        }

        /// <summary>
        /// A double with no unit or range enforced.
        /// </summary>
        public double ZsWeightOfJ
        {
            get { return zsWeightOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(zsWeightOfJ, v))
                {
                    zsWeightOfJ = v;
                    OnChange(EventFlag.FldZsWeightOfJ);
                }
            }
        }

        /// <summary>
        /// The last data property; its field is also the last one copied in Copy and compared in
        /// Equals.
        /// </summary>
        public double ZsWorldPriceOfJ
        {
            get { return zsWorldPriceOfJ; }
            set
            {
                double v = value;
                if (!object.Equals(zsWorldPriceOfJ, v))
                {
                    zsWorldPriceOfJ = v;
                    OnChange(EventFlag.FldZsWorldPriceOfJ);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Runs the full check and drops the failing property name. err is null exactly when the
        /// result is true.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks each length-limited field of the leading group in a fixed order and stops at the
        /// first one whose GB18030 byte count exceeds its limit. It then returns false with err
        /// holding the column-style name plus a length-overflow note and property holding the
        /// property name. Null fields are skipped. Numeric, date and bool fields, and the strings
        /// after retailPriceType, are not checked.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Byte counts are compared, not character counts. In GB18030 an ASCII character takes
            // one byte and common Chinese characters take two, so a 36-byte limit admits 36 ASCII
            // or 18 Chinese characters.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // The checks read the fields directly, so they measure the trimmed values the setters
            // stored.
            if (goodsId != null)
                if (goggo.GetByteCount(goodsId) > 36)
                {
                    // err pairs the database-style column name with a fixed Chinese note meaning
                    // length overflow. Callers that must locate the field use property, which
                    // holds the property name.
                    err = "goods_id 长度溢出";
                    property = "GoodsId";
                    return false;
                }
            if (goodsNo != null)
                if (goggo.GetByteCount(goodsNo) > 20)
                {
                    err = "goods_no 长度溢出";
                    property = "GoodsNo";
                    return false;
                }
            if (goodsName != null)
                if (goggo.GetByteCount(goodsName) > 50)
                {
                    err = "goods_name 长度溢出";
                    property = "GoodsName";
                    return false;
                }
            if (goodsDesc != null)
                if (goggo.GetByteCount(goodsDesc) > 50)
                {
                    err = "goods_desc 长度溢出";
                    property = "GoodsDesc";
                    return false;
                }
            if (goodsTypeId != null)
                if (goggo.GetByteCount(goodsTypeId) > 36)
                {
                    err = "goods_type_id 长度溢出";
                    property = "GoodsTypeId";
                    return false;
                }
            if (feeTypeId != null)
                if (goggo.GetByteCount(feeTypeId) > 36)
                {
                    err = "fee_type_id 长度溢出";
                    property = "FeeTypeId";
                    return false;
                }
            if (barcode != null)
                if (goggo.GetByteCount(barcode) > 50)
                {
                    err = "barcode 长度溢出";
                    property = "Barcode";
                    return false;
                }
            if (invoiceType != null)
                if (goggo.GetByteCount(invoiceType) > 36)
                {
                    err = "invoice_type 长度溢出";
                    property = "InvoiceType";
                    return false;
                }
            // The 500-byte limit here is the most generous check.
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            if (deptBy != null)
                if (goggo.GetByteCount(deptBy) > 36)
                {
                    err = "dept_by 长度溢出";
                    property = "DeptBy";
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
            if (unit != null)
                if (goggo.GetByteCount(unit) > 50)
                {
                    err = "unit 长度溢出";
                    property = "Unit";
                    return false;
                }
            if (spec != null)
                if (goggo.GetByteCount(spec) > 50)
                {
                    err = "spec 长度溢出";
                    property = "Spec";
                    return false;
                }
            if (series != null)
                if (goggo.GetByteCount(series) > 50)
                {
                    err = "series 长度溢出";
                    property = "Series";
                    return false;
                }
            if (brandId != null)
                if (goggo.GetByteCount(brandId) > 36)
                {
                    err = "brand_id 长度溢出";
                    property = "BrandId";
                    return false;
                }
            // Allows 200 bytes, four times the 50 used for most text fields.
            if (origin != null)
                if (goggo.GetByteCount(origin) > 200)
                {
                    err = "origin 长度溢出";
                    property = "Origin";
                    return false;
                }
            if (defaultSupplierId != null)
                if (goggo.GetByteCount(defaultSupplierId) > 36)
                {
                    err = "default_supplier_id 长度溢出";
                    property = "DefaultSupplierId";
                    return false;
                }
            if (goodsCode != null)
                if (goggo.GetByteCount(goodsCode) > 20)
                {
                    err = "goods_code 长度溢出";
                    property = "GoodsCode";
                    return false;
                }
            if (years != null)
                if (goggo.GetByteCount(years) > 30)
                {
                    err = "years 长度溢出";
                    property = "Years";
                    return false;
                }
            if (marketTime != null)
                if (goggo.GetByteCount(marketTime) > 30)
                {
                    err = "market_time 长度溢出";
                    property = "MarketTime";
                    return false;
                }
            if (colorGroupId != null)
                if (goggo.GetByteCount(colorGroupId) > 36)
                {
                    err = "color_group_id 长度溢出";
                    property = "ColorGroupId";
                    return false;
                }
            if (sizeValueGroupId != null)
                if (goggo.GetByteCount(sizeValueGroupId) > 36)
                {
                    err = "size_value_group_id 长度溢出";
                    property = "SizeValueGroupId";
                    return false;
                }
            if (property1GroupId != null)
                if (goggo.GetByteCount(property1GroupId) > 36)
                {
                    err = "property1_group_id 长度溢出";
                    property = "Property1GroupId";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }
            // The tightest check at 10 bytes: "RETAIL" passes, but six two-byte Chinese characters
            // (12 bytes) fail.
            if (retailPriceType != null)
                if (goggo.GetByteCount(retailPriceType) > 10)
                {
                    err = "retail_price_type 长度溢出";
                    property = "RetailPriceType";
                    return false;
                }

            // Reaching this point means every checked field was null or within its limit, so both
            // outputs are cleared.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new, detached Goods with the same field values. Its bak is null, its
        /// isModified is false and it has no event subscribers. Because strings, DateTime and
        /// numbers are immutable, the copy shares no mutable state with the source.
        /// </summary>
        public Goods Copy()
        {
            Goods v = new Goods();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Overwrites every data field from src by direct assignment, bypassing the setters, so
        /// there is no trimming, no IsModified update and no events. A null src throws
        /// NullReferenceException on the first read. The bak, isModified and subscribers of this
        /// instance stay as they were.
        /// </summary>
        public void Copy(Goods src)
        {
            // Any new data field must be added here and in Equals. Otherwise CancelEdit would not
            // restore it and Equals would ignore it.
            goodsId = src.goodsId;
            goodsNo = src.goodsNo;
            goodsName = src.goodsName;
            goodsDesc = src.goodsDesc;
            goodsTypeId = src.goodsTypeId;
            feeTypeId = src.feeTypeId;
            barcode = src.barcode;
            isStock = src.isStock;
            isService = src.isService;
            invoiceType = src.invoiceType;
            stockMin = src.stockMin;
            stockMax = src.stockMax;
            remark = src.remark;
            deptBy = src.deptBy;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            icon = src.icon;
            unit = src.unit;
            spec = src.spec;
            isSet = src.isSet;
            isPresent = src.isPresent;
            barterIntegral = src.barterIntegral;
            series = src.series;
            brandId = src.brandId;
            hangPrice = src.hangPrice;
            saleType = src.saleType;
            inTaxRate = src.inTaxRate;
            outTaxRate = src.outTaxRate;
            origin = src.origin;
            gsTypeFlag = src.gsTypeFlag;
            defaultSupplierId = src.defaultSupplierId;
            qty = src.qty;
            goodsCode = src.goodsCode;
            years = src.years;
            marketTime = src.marketTime;
            isStop = src.isStop;
            colorGroupId = src.colorGroupId;
            sizeValueGroupId = src.sizeValueGroupId;
            property1GroupId = src.property1GroupId;
            companyId = src.companyId;
            retailPriceType = src.retailPriceType;
            auxStone2AmountOfJ = src.auxStone2AmountOfJ;
            auxStone2CostOfJ = src.auxStone2CostOfJ;
            auxStone2CtOfJ = src.auxStone2CtOfJ;
            auxStone2PerCostOfJ = src.auxStone2PerCostOfJ;
            auxStone2PerPriceOfJ = src.auxStone2PerPriceOfJ;
            auxStone2QtyOfJ = src.auxStone2QtyOfJ;
            auxStone3AmountOfJ = src.auxStone3AmountOfJ;
            auxStone3CostOfJ = src.auxStone3CostOfJ;
            auxStone3CtOfJ = src.auxStone3CtOfJ;
            auxStone3PerCostOfJ = src.auxStone3PerCostOfJ;
            auxStone3PerPriceOfJ = src.auxStone3PerPriceOfJ;
            auxStone3QtyOfJ = src.auxStone3QtyOfJ;
            auxStoneAmountOfJ = src.auxStoneAmountOfJ;
            auxStoneCostOfJ = src.auxStoneCostOfJ;
            auxStoneCtOfJ = src.auxStoneCtOfJ;
            auxStonePerCostOfJ = src.auxStonePerCostOfJ;
            auxStonePerPriceOfJ = src.auxStonePerPriceOfJ;
            auxStoneQtyOfJ = src.auxStoneQtyOfJ;
            barterIntegralOfP = src.barterIntegralOfP;
            brandNameOfB = src.brandNameOfB;
            certificate1FeeOfJ = src.certificate1FeeOfJ;
            certificate1FeePriceOfJ = src.certificate1FeePriceOfJ;
            certificate1LabOfJ = src.certificate1LabOfJ;
            certificate1NoOfJ = src.certificate1NoOfJ;
            certificate2FeeOfJ = src.certificate2FeeOfJ;
            certificate2FeePriceOfJ = src.certificate2FeePriceOfJ;
            colOfJ = src.colOfJ;
            companyIdOfP = src.companyIdOfP;
            defaultSupplierIdOfP = src.defaultSupplierIdOfP;
            finishedWeightOfJ = src.finishedWeightOfJ;
            goldAmountOfJ = src.goldAmountOfJ;
            goldCostOfJ = src.goldCostOfJ;
            goldFinenessOfJ = src.goldFinenessOfJ;
            goldPerCostOfJ = src.goldPerCostOfJ;
            goldPerPriceOfJ = src.goldPerPriceOfJ;
            goldWastageOfJ = src.goldWastageOfJ;
            goldWeightOfJ = src.goldWeightOfJ;
            goodsTypeNameOfT = src.goodsTypeNameOfT;
            gsTypeNameOfGgt = src.gsTypeNameOfGgt;
            isStopOfPBool = src.isStopOfPBool;
            jewelrySizeOfJ = src.jewelrySizeOfJ;
            jewelryTypeOfJ = src.jewelryTypeOfJ;
            mainStoneAmountOfJ = src.mainStoneAmountOfJ;
            mainStoneCostOfJ = src.mainStoneCostOfJ;
            mainStoneCtOfJ = src.mainStoneCtOfJ;
            mainStonePerCostOfJ = src.mainStonePerCostOfJ;
            mainStonePerPriceOfJ = src.mainStonePerPriceOfJ;
            mainStoneQtyOfJ = src.mainStoneQtyOfJ;
            oriName = src.oriName;
            purchPriceOfP = src.purchPriceOfP;
            purityOfJ = src.purityOfJ;
            retailDoubleRateOfJ = src.retailDoubleRateOfJ;
            retailPriceOfP = src.retailPriceOfP;
            saleTypeName = src.saleTypeName;
            scanQty = src.scanQty;
            stockQtyOfP = src.stockQtyOfP;
            styleNoOfJ = src.styleNoOfJ;
            supplierNameOfS = src.supplierNameOfS;
            supplierNoOfS = src.supplierNoOfS;
            totalPriceOfJ = src.totalPriceOfJ;
            updatedByOfP = src.updatedByOfP;
            updatedTimeOfP = src.updatedTimeOfP;
            vipRetailPrice2OfP = src.vipRetailPrice2OfP;
            vipRetailPrice3OfP = src.vipRetailPrice3OfP;
            vipRetailPrice4OfP = src.vipRetailPrice4OfP;
            vipRetailPrice5OfP = src.vipRetailPrice5OfP;
            vipRetailPriceOfP = src.vipRetailPriceOfP;
            warehouseNameOfW = src.warehouseNameOfW;
            wholesaleDoubleRateOfJ = src.wholesaleDoubleRateOfJ;
            wholesalePriceOfP = src.wholesalePriceOfP;
            workFee1AmountOfJ = src.workFee1AmountOfJ;
            workFee1OfJ = src.workFee1OfJ;
            workFee2AmountOfJ = src.workFee2AmountOfJ;
            workFee2OfJ = src.workFee2OfJ;
            workFee3AmountOfJ = src.workFee3AmountOfJ;
            workFee3OfJ = src.workFee3OfJ;
            workFee4AmountOfJ = src.workFee4AmountOfJ;
            workFee4OfJ = src.workFee4OfJ;
            workFee5AmountOfJ = src.workFee5AmountOfJ;
            workFee5OfJ = src.workFee5OfJ;
            workFee6AmountOfJ = src.workFee6AmountOfJ;
            workFee6OfJ = src.workFee6OfJ;
            workFeeRetailOfJ = src.workFeeRetailOfJ;
            workFeeTotalAmountOfJ = src.workFeeTotalAmountOfJ;
            workFeeTotalOfJ = src.workFeeTotalOfJ;
            zsClarityOfJ = src.zsClarityOfJ;
            zsColOfJ = src.zsColOfJ;
            zsCutOfJ = src.zsCutOfJ;
            zsEyeCleanOfJ = src.zsEyeCleanOfJ;
            zsFluorescenceOfJ = src.zsFluorescenceOfJ;
            zsMeasurementOfJ = src.zsMeasurementOfJ;
            zsMilkyOfJ = src.zsMilkyOfJ;
            zsPolishOfJ = src.zsPolishOfJ;
            zsShapeOfJ = src.zsShapeOfJ;
            zsSymmetricOfJ = src.zsSymmetricOfJ;
            zsTingeOfJ = src.zsTingeOfJ;
            zsWeightOfJ = src.zsWeightOfJ;
            zsWorldPriceOfJ = src.zsWorldPriceOfJ;
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an IEditableObject reference.
        /// The null check turns repeated calls into no-ops, so the first snapshot is kept and only
        /// the first call raises BeginEdit.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken before the flag is raised, so Changed handlers reacting to
                // BeginEdit already find an edit in progress.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores every data field in one step without per-field events, so PropertyChanged
        /// subscribers are not told which values reverted; only Changed fires, with CancelEdit.
        /// IsModified stays true if any setter ran during the edit.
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
        /// Keeps the edited values and discards the snapshot. Without a preceding BeginEdit it does
        /// nothing and raises nothing.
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
        /// Single notification path for all setters and edit steps. Field flags set isModified and
        /// raise PropertyChanged with the flag name minus its first three characters, for example
        /// FldRetailPriceType becomes RetailPriceType. Edit flags skip both. Changed is then raised
        /// for every flag, so its subscribers always hear after PropertyChanged subscribers.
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
                    // The null check prevents a NullReferenceException when no one has subscribed.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Runs for edit steps as well as field changes, so list containers can follow both
            // through this one event.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over all data fields, using object.Equals per field: strings compare
        /// ordinally, doubles treat NaN as equal to NaN, and DateTime compares ticks. bak,
        /// isModified and event subscribers are not compared, so an object in the middle of an edit
        /// can equal its own snapshot.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test also accepts subclasses of Goods. Together with the null check, it
            // guarantees that b below is non-null.
            if (!(o is Goods))
                return false;
            Goods b = o as Goods;
            // The && chain stops at the first differing field. goodsId is compared first, so
            // records with different ids are rejected after one comparison.
            return object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(goodsName, b.goodsName)
                && object.Equals(goodsDesc, b.goodsDesc)
                && object.Equals(goodsTypeId, b.goodsTypeId)
                && object.Equals(feeTypeId, b.feeTypeId)
                && object.Equals(barcode, b.barcode)
                && object.Equals(isStock, b.isStock)
                && object.Equals(isService, b.isService)
                && object.Equals(invoiceType, b.invoiceType)
                && object.Equals(stockMin, b.stockMin)
                && object.Equals(stockMax, b.stockMax)
                && object.Equals(remark, b.remark)
                && object.Equals(deptBy, b.deptBy)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(icon, b.icon)
                && object.Equals(unit, b.unit)
                && object.Equals(spec, b.spec)
                && object.Equals(isSet, b.isSet)
                && object.Equals(isPresent, b.isPresent)
                && object.Equals(barterIntegral, b.barterIntegral)
                && object.Equals(series, b.series)
                && object.Equals(brandId, b.brandId)
                && object.Equals(hangPrice, b.hangPrice)
                && object.Equals(saleType, b.saleType)
                && object.Equals(inTaxRate, b.inTaxRate)
                && object.Equals(outTaxRate, b.outTaxRate)
                && object.Equals(origin, b.origin)
                && object.Equals(gsTypeFlag, b.gsTypeFlag)
                && object.Equals(defaultSupplierId, b.defaultSupplierId)
                && object.Equals(qty, b.qty)
                && object.Equals(goodsCode, b.goodsCode)
                && object.Equals(years, b.years)
                && object.Equals(marketTime, b.marketTime)
                && object.Equals(isStop, b.isStop)
                && object.Equals(colorGroupId, b.colorGroupId)
                && object.Equals(sizeValueGroupId, b.sizeValueGroupId)
                && object.Equals(property1GroupId, b.property1GroupId)
                && object.Equals(companyId, b.companyId)
                && object.Equals(retailPriceType, b.retailPriceType)
                && object.Equals(auxStone2AmountOfJ, b.auxStone2AmountOfJ)
                && object.Equals(auxStone2CostOfJ, b.auxStone2CostOfJ)
                && object.Equals(auxStone2CtOfJ, b.auxStone2CtOfJ)
                && object.Equals(auxStone2PerCostOfJ, b.auxStone2PerCostOfJ)
                && object.Equals(auxStone2PerPriceOfJ, b.auxStone2PerPriceOfJ)
                && object.Equals(auxStone2QtyOfJ, b.auxStone2QtyOfJ)
                && object.Equals(auxStone3AmountOfJ, b.auxStone3AmountOfJ)
                && object.Equals(auxStone3CostOfJ, b.auxStone3CostOfJ)
                && object.Equals(auxStone3CtOfJ, b.auxStone3CtOfJ)
                && object.Equals(auxStone3PerCostOfJ, b.auxStone3PerCostOfJ)
                && object.Equals(auxStone3PerPriceOfJ, b.auxStone3PerPriceOfJ)
                && object.Equals(auxStone3QtyOfJ, b.auxStone3QtyOfJ)
                && object.Equals(auxStoneAmountOfJ, b.auxStoneAmountOfJ)
                && object.Equals(auxStoneCostOfJ, b.auxStoneCostOfJ)
                && object.Equals(auxStoneCtOfJ, b.auxStoneCtOfJ)
                && object.Equals(auxStonePerCostOfJ, b.auxStonePerCostOfJ)
                && object.Equals(auxStonePerPriceOfJ, b.auxStonePerPriceOfJ)
                && object.Equals(auxStoneQtyOfJ, b.auxStoneQtyOfJ)
                && object.Equals(barterIntegralOfP, b.barterIntegralOfP)
                && object.Equals(brandNameOfB, b.brandNameOfB)
                && object.Equals(certificate1FeeOfJ, b.certificate1FeeOfJ)
                && object.Equals(certificate1FeePriceOfJ, b.certificate1FeePriceOfJ)
                && object.Equals(certificate1LabOfJ, b.certificate1LabOfJ)
                && object.Equals(certificate1NoOfJ, b.certificate1NoOfJ)
                && object.Equals(certificate2FeeOfJ, b.certificate2FeeOfJ)
                && object.Equals(certificate2FeePriceOfJ, b.certificate2FeePriceOfJ)
                && object.Equals(colOfJ, b.colOfJ)
                && object.Equals(companyIdOfP, b.companyIdOfP)
                && object.Equals(defaultSupplierIdOfP, b.defaultSupplierIdOfP)
                && object.Equals(finishedWeightOfJ, b.finishedWeightOfJ)
                && object.Equals(goldAmountOfJ, b.goldAmountOfJ)
                && object.Equals(goldCostOfJ, b.goldCostOfJ)
                && object.Equals(goldFinenessOfJ, b.goldFinenessOfJ)
                && object.Equals(goldPerCostOfJ, b.goldPerCostOfJ)
                && object.Equals(goldPerPriceOfJ, b.goldPerPriceOfJ)
                && object.Equals(goldWastageOfJ, b.goldWastageOfJ)
                && object.Equals(goldWeightOfJ, b.goldWeightOfJ)
                && object.Equals(goodsTypeNameOfT, b.goodsTypeNameOfT)
                && object.Equals(gsTypeNameOfGgt, b.gsTypeNameOfGgt)
                && object.Equals(isStopOfPBool, b.isStopOfPBool)
                && object.Equals(jewelrySizeOfJ, b.jewelrySizeOfJ)
                && object.Equals(jewelryTypeOfJ, b.jewelryTypeOfJ)
                && object.Equals(mainStoneAmountOfJ, b.mainStoneAmountOfJ)
                && object.Equals(mainStoneCostOfJ, b.mainStoneCostOfJ)
                && object.Equals(mainStoneCtOfJ, b.mainStoneCtOfJ)
                && object.Equals(mainStonePerCostOfJ, b.mainStonePerCostOfJ)
                && object.Equals(mainStonePerPriceOfJ, b.mainStonePerPriceOfJ)
                && object.Equals(mainStoneQtyOfJ, b.mainStoneQtyOfJ)
                && object.Equals(oriName, b.oriName)
                && object.Equals(purchPriceOfP, b.purchPriceOfP)
                && object.Equals(purityOfJ, b.purityOfJ)
                && object.Equals(retailDoubleRateOfJ, b.retailDoubleRateOfJ)
                && object.Equals(retailPriceOfP, b.retailPriceOfP)
                && object.Equals(saleTypeName, b.saleTypeName)
                && object.Equals(scanQty, b.scanQty)
                && object.Equals(stockQtyOfP, b.stockQtyOfP)
                && object.Equals(styleNoOfJ, b.styleNoOfJ)
                && object.Equals(supplierNameOfS, b.supplierNameOfS)
                && object.Equals(supplierNoOfS, b.supplierNoOfS)
                && object.Equals(totalPriceOfJ, b.totalPriceOfJ)
                && object.Equals(updatedByOfP, b.updatedByOfP)
                && object.Equals(updatedTimeOfP, b.updatedTimeOfP)
                && object.Equals(vipRetailPrice2OfP, b.vipRetailPrice2OfP)
                && object.Equals(vipRetailPrice3OfP, b.vipRetailPrice3OfP)
                && object.Equals(vipRetailPrice4OfP, b.vipRetailPrice4OfP)
                && object.Equals(vipRetailPrice5OfP, b.vipRetailPrice5OfP)
                && object.Equals(vipRetailPriceOfP, b.vipRetailPriceOfP)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(wholesaleDoubleRateOfJ, b.wholesaleDoubleRateOfJ)
                && object.Equals(wholesalePriceOfP, b.wholesalePriceOfP)
                && object.Equals(workFee1AmountOfJ, b.workFee1AmountOfJ)
                && object.Equals(workFee1OfJ, b.workFee1OfJ)
                && object.Equals(workFee2AmountOfJ, b.workFee2AmountOfJ)
                && object.Equals(workFee2OfJ, b.workFee2OfJ)
                && object.Equals(workFee3AmountOfJ, b.workFee3AmountOfJ)
                && object.Equals(workFee3OfJ, b.workFee3OfJ)
                && object.Equals(workFee4AmountOfJ, b.workFee4AmountOfJ)
                && object.Equals(workFee4OfJ, b.workFee4OfJ)
                && object.Equals(workFee5AmountOfJ, b.workFee5AmountOfJ)
                && object.Equals(workFee5OfJ, b.workFee5OfJ)
                && object.Equals(workFee6AmountOfJ, b.workFee6AmountOfJ)
                && object.Equals(workFee6OfJ, b.workFee6OfJ)
                && object.Equals(workFeeRetailOfJ, b.workFeeRetailOfJ)
                && object.Equals(workFeeTotalAmountOfJ, b.workFeeTotalAmountOfJ)
                && object.Equals(workFeeTotalOfJ, b.workFeeTotalOfJ)
                && object.Equals(zsClarityOfJ, b.zsClarityOfJ)
                && object.Equals(zsColOfJ, b.zsColOfJ)
                && object.Equals(zsCutOfJ, b.zsCutOfJ)
                && object.Equals(zsEyeCleanOfJ, b.zsEyeCleanOfJ)
                && object.Equals(zsFluorescenceOfJ, b.zsFluorescenceOfJ)
                && object.Equals(zsMeasurementOfJ, b.zsMeasurementOfJ)
                && object.Equals(zsMilkyOfJ, b.zsMilkyOfJ)
                && object.Equals(zsPolishOfJ, b.zsPolishOfJ)
                && object.Equals(zsShapeOfJ, b.zsShapeOfJ)
                && object.Equals(zsSymmetricOfJ, b.zsSymmetricOfJ)
                && object.Equals(zsTingeOfJ, b.zsTingeOfJ)
                && object.Equals(zsWeightOfJ, b.zsWeightOfJ)
                && object.Equals(zsWorldPriceOfJ, b.zsWorldPriceOfJ)
                ;
        }
        /// <summary>
        /// Uses only goodsId, which Equals also compares, so equal instances always share a hash.
        /// Records with the same goodsId but other differences collide yet remain unequal. A null
        /// goodsId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (goodsId == null)
                return 0;
            return goodsId.GetHashCode();
        }
        #endregion object override

    }
}
