/*
 * Holds one record of business parameters in private fields behind change-tracking properties, and
 * adds validation, copying and value equality. Every setter normalizes its input (strings are
 * trimmed, null is kept), compares it with the stored value, and calls OnChange only on a real
 * change. OnChange sets isModified, raises PropertyChanged with the property name, then raises
 * Changed with the field's EventFlag. The IEditableObject methods snapshot the whole record into
 * bak on BeginEdit and restore it on CancelEdit, so BeginEdit must come first for a cancel to undo
 * anything. Verify checks string lengths in GB18030 bytes.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BizParamConfig")]
    public class BizParamConfig : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. Copy and Equals read and write these fields
        /// directly, so a field added here must also be added to both of them to be copied and
        /// compared.
        /// </summary>
        private string paramId;
        private int ioBillmoneyVisible;
        private string monthlyCloseDate;
        private int usePricetype;
        private DateTime version;
        private int formatMoneyPoint;
        private double taxRate;
        private int immAuditPurchase;
        private int immAuditStoio;
        private int immAuditSale;
        private int immAccountAfterAudit;
        private int immAuditAccount;
        private int immPrint;
        private int vagueQty;
        private double vagueCount;
        private string scrapeZero;
        private int isStartUsing;
        private int dailyCloseDate;
        private int goodsCodeFlag;
        private int isUseColor;
        private int isUseSizevalue;
        private int isUseProperty1;
        private int isUseProperty2;
        private int isUseProperty3;
        private string property1Name;
        private string property2Name;
        private string property3Name;
        private int hideNoprivilege;
        private int isExceedPurchGoods;
        private double exceedPurchCount;
        private int isExceedWholesaleGoods;
        private double exceedWholesaleCount;
        private string companyId;
        private string formatQty;
        private int formatQtyPoint;
        private int isUseDataPurview;
        private string formatPrice;
        private int formatPricePoint;
        private string formatMoney;
        private int isUseSensitiveFieldPurview;
        private int allowNegativeStock;
        private int posQueryVipPurview;
        private int isRetailSalesmamanNotNull;
        private int isRetailSalesmanDefaultCashier;
        private int isRetailMultiSalesman;
        private int posQueryOtherShopVipRowcount;
        private int posNeedConfirmBeforePrint;
        private int isUseCustomerDataPurview;
        private int hasFranchisee;
        private int hasConsignment;
        private int hasRetail;
        private int hasVip;
        private int allowShopAdjustVipIntegral;
        private int needRefBillWhenReturn;
        private int posAllowPriceOverOriginal;
        private int hasWholesale;
        private int allowSaveWhenNegativeStock;
        private int receivableDateRule;
        private int payableDateRule;
        private int posDatePurview;
        private int posAllowZeroPrice;
        private int updateJmPurchPrice;
        private int updateJmRetailPrice;
        private int hasJewelry;
        private int posMergeSame;
        private string colorProperty1Order;
        private int posClearBarcode;
        private int hasSqn;
        private int hasK3;
        private string k3DbServer;
        private string k3DbDatabase;
        private string k3DbUser;
        private string k3DbPassword;
        /// <summary>
        /// These fields pair by name with int settings above, but each is stored on its own. Only
        /// the bool properties whose getters read an int field stay in step with that field.
        /// </summary>
        private bool allowShopAdjustVipIntegralBool;
        private int hasConsignmentBool;
        private int hasFranchiseeBool;
        private bool hasInitialized;
        private string hasInitializedText;
        private bool hasJewelryB;
        private bool hasK3Bool;
        private int hasRetailBool;
        private bool hasSqnBool;
        private int hasVipBool;
        private int hasWholesaleBool;
        private int isAllowNegativeStock;
        private int isAllowSaveWhenNegative;
        private bool isExceedPurch;
        private bool isImmAccountAfterAudit;
        private int isImmAuditAccount;
        private int isImmAuditPurchase;
        private int isImmAuditSale;
        private int isImmAuditStoio;
        private int isImmPrint;
        private int isUpdateJmPurchPrice;
        private int isUpdateJmRetailPrice;
        private bool isUseBarcodeProperties;
        private bool isUsePricetype;
        private bool isVagueQty;
        private int needRefBillWhenReturnBool;
        private bool posAllowPriceOverOriginalBool;
        private string posAllowZeroPriceBool;
        private bool posClearBarcodeBool;
        private string posMergeSameBool;
        private string propertyReadOnly1;
        private string propertyReadOnly2;
        private string propertyReadOnly3;
        private string purchReadOnly;
        private double scrapeValue;
        private bool useColor;
        private bool useProperty1;
        private bool useProperty2;
        private bool useProperty3;
        private bool useSizeValue;
        private string wholesaleReadOnly;
        /// <summary>
        /// Snapshot taken by BeginEdit. A non-null value means an edit is open, and CancelEdit
        /// copies the snapshot back into this instance.
        /// </summary>
        [NonSerialized]
        private BizParamConfig bak;
        /// <summary>
        /// Set to true by OnChange for every field change and never reset to false by code in this
        /// class; callers clear it through IsModified.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Writing this raises no event, so clearing it after a save does not notify any binder.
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
        /// Signature for Changed. It receives the instance and either an edit-phase flag or the
        /// field flag of the property that changed.
        /// </summary>
        public delegate void ChangedHandler(BizParamConfig src, EventFlag flag);

        /// <summary>
        /// The first three members mark edit phases. Every other member is Fld followed by the
        /// exact property name, and OnChange strips those three letters to build the
        /// PropertyChanged name. Renaming a property or a flag must keep the two in step.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldParamId,FldIoBillmoneyVisible,FldMonthlyCloseDate,FldUsePricetype,FldVersion,FldFormatMoneyPoint,FldTaxRate,FldImmAuditPurchase,FldImmAuditStoio,FldImmAuditSale,FldImmAccountAfterAudit,FldImmAuditAccount,FldImmPrint,FldVagueQty,FldVagueCount,FldScrapeZero,FldIsStartUsing,FldDailyCloseDate,FldGoodsCodeFlag,FldIsUseColor,FldIsUseSizevalue,FldIsUseProperty1,FldIsUseProperty2,FldIsUseProperty3,FldProperty1Name,FldProperty2Name,FldProperty3Name,FldHideNoprivilege,FldIsExceedPurchGoods,FldExceedPurchCount,FldIsExceedWholesaleGoods,FldExceedWholesaleCount,FldCompanyId,FldFormatQty,FldFormatQtyPoint,FldIsUseDataPurview,FldFormatPrice,FldFormatPricePoint,FldFormatMoney,FldIsUseSensitiveFieldPurview,FldAllowNegativeStock,FldPosQueryVipPurview,FldIsRetailSalesmamanNotNull,FldIsRetailSalesmanDefaultCashier,FldIsRetailMultiSalesman,FldPosQueryOtherShopVipRowcount,FldPosNeedConfirmBeforePrint,FldIsUseCustomerDataPurview,FldHasFranchisee,FldHasConsignment,FldHasRetail,FldHasVip,FldAllowShopAdjustVipIntegral,FldNeedRefBillWhenReturn,FldPosAllowPriceOverOriginal,FldHasWholesale,FldAllowSaveWhenNegativeStock,FldReceivableDateRule,FldPayableDateRule,FldPosDatePurview,FldPosAllowZeroPrice,FldUpdateJmPurchPrice,FldUpdateJmRetailPrice,FldHasJewelry,FldPosMergeSame,FldColorProperty1Order,FldPosClearBarcode,FldHasSqn,FldHasK3,FldK3DbServer,FldK3DbDatabase,FldK3DbUser,FldK3DbPassword,FldAllowShopAdjustVipIntegralBool,FldHasConsignmentBool,FldHasFranchiseeBool,FldHasInitialized,FldHasInitializedText,FldHasJewelryB,FldHasK3Bool,FldHasRetailBool,FldHasSqnBool,FldHasVipBool,FldHasWholesaleBool,FldIsAllowNegativeStock,FldIsAllowSaveWhenNegative,FldIsExceedPurch,FldIsImmAccountAfterAudit,FldIsImmAuditAccount,FldIsImmAuditPurchase,FldIsImmAuditSale,FldIsImmAuditStoio,FldIsImmPrint,FldIsUpdateJmPurchPrice,FldIsUpdateJmRetailPrice,FldIsUseBarcodeProperties,FldIsUsePricetype,FldIsVagueQty,FldNeedRefBillWhenReturnBool,FldPosAllowPriceOverOriginalBool,FldPosAllowZeroPriceBool,FldPosClearBarcodeBool,FldPosMergeSameBool,FldPropertyReadOnly1,FldPropertyReadOnly2,FldPropertyReadOnly3,FldPurchReadOnly,FldScrapeValue,FldUseColor,FldUseProperty1,FldUseProperty2,FldUseProperty3,FldUseSizeValue,FldWholesaleReadOnly
        }

        /// <summary>
        /// Raised by OnChange for every flag, the edit phases included, after any PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, never for BeginEdit, CancelEdit or EndEdit.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// The value is trimmed before comparing, so setting "  A01 " when the value is "A01"
        /// raises nothing. Verify limits this to 36 GB18030 bytes, and GetHashCode uses only this
        /// value.
        /// </summary>
        public string ParamId
        {
            get { return paramId; }
            set
            {
                // Null passes through unchanged and only non-null values are trimmed, so an
                // all-blank string is stored as an empty string, not as null. Every string setter
                // below follows this rule.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paramId, v))
                {
                    paramId = v;
                    OnChange(EventFlag.FldParamId);
                }
            }
        }

        /// <summary>
        /// Int settings compare through object.Equals on boxed values, which for int is plain
        /// equality. Assigning the current value raises no event.
        /// </summary>
        public int IoBillmoneyVisible
        {
            get { return ioBillmoneyVisible; }
            set
            {
                int v = value;
                if (!object.Equals(ioBillmoneyVisible, v))
                {
                    ioBillmoneyVisible = v;
                    OnChange(EventFlag.FldIoBillmoneyVisible);
                }
            }
        }

        /// <summary>
        /// Kept as trimmed text and never parsed as a date. Verify caps it at 20 GB18030 bytes.
        /// </summary>
        public string MonthlyCloseDate
        {
            get { return monthlyCloseDate; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(monthlyCloseDate, v))
                {
                    monthlyCloseDate = v;
                    OnChange(EventFlag.FldMonthlyCloseDate);
                }
            }
        }

        /// <summary>
        /// Stored independently of the bool IsUsePricetype; changing one leaves the other as it is.
        /// </summary>
        public int UsePricetype
        {
            get { return usePricetype; }
            set
            {
                int v = value;
                if (!object.Equals(usePricetype, v))
                {
                    usePricetype = v;
                    OnChange(EventFlag.FldUsePricetype);
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// Kind counts as no change and raises nothing. Equals compares this field too, so two
        /// records differing only in Version are not equal.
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
        /// No range check is made: any int, negative included, is stored as given.
        /// </summary>
        public int FormatMoneyPoint
        {
            get { return formatMoneyPoint; }
            set
            {
                int v = value;
                if (!object.Equals(formatMoneyPoint, v))
                {
                    formatMoneyPoint = v;
                    OnChange(EventFlag.FldFormatMoneyPoint);
                }
            }
        }

        /// <summary>
        /// Double.Equals treats NaN as equal to NaN, so assigning NaN twice raises only one event.
        /// It treats 0.0 and -0.0 as equal, so switching between them is not stored.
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

        /// <summary>
        /// Separate from IsImmAuditPurchase further down; Copy and Equals treat the two as
        /// unrelated fields.
        /// </summary>
        public int ImmAuditPurchase
        {
            get { return immAuditPurchase; }
            set
            {
                int v = value;
                if (!object.Equals(immAuditPurchase, v))
                {
                    immAuditPurchase = v;
                    OnChange(EventFlag.FldImmAuditPurchase);
                }
            }
        }

        public int ImmAuditStoio
        {
            get { return immAuditStoio; }
            set
            {
                int v = value;
                if (!object.Equals(immAuditStoio, v))
                {
                    immAuditStoio = v;
                    OnChange(EventFlag.FldImmAuditStoio);
                }
            }
        }

        public int ImmAuditSale
        {
            get { return immAuditSale; }
            set
            {
                int v = value;
                if (!object.Equals(immAuditSale, v))
                {
                    immAuditSale = v;
                    OnChange(EventFlag.FldImmAuditSale);
                }
            }
        }

        /// <summary>
        /// The counterpart IsImmAccountAfterAudit is a bool, not an int, and the two are never
        /// synchronized here.
        /// </summary>
        public int ImmAccountAfterAudit
        {
            get { return immAccountAfterAudit; }
            set
            {
                int v = value;
                if (!object.Equals(immAccountAfterAudit, v))
                {
                    immAccountAfterAudit = v;
                    OnChange(EventFlag.FldImmAccountAfterAudit);
                }
            }
        }

        /// <summary>
        /// IsImmAuditAccount is a separate int field with its own setter; neither setter updates
        /// the other.
        /// </summary>
        public int ImmAuditAccount
        {
            get { return immAuditAccount; }
            set
            {
                int v = value;
                if (!object.Equals(immAuditAccount, v))
                {
                    immAuditAccount = v;
                    OnChange(EventFlag.FldImmAuditAccount);
                }
            }
        }

        public int ImmPrint
        {
            get { return immPrint; }
            set
            {
                int v = value;
                if (!object.Equals(immPrint, v))
                {
                    immPrint = v;
                    OnChange(EventFlag.FldImmPrint);
                }
            }
        }

        /// <summary>
        /// Pairs by name with the bool IsVagueQty, but neither setter touches the other.
        /// </summary>
        public int VagueQty
        {
            get { return vagueQty; }
            set
            {
                int v = value;
                if (!object.Equals(vagueQty, v))
                {
                    vagueQty = v;
                    OnChange(EventFlag.FldVagueQty);
                }
            }
        }

        /// <summary>
        /// A double compared with Double.Equals, as with TaxRate; no rounding is applied before
        /// storing.
        /// </summary>
        public double VagueCount
        {
            get { return vagueCount; }
            set
            {
                double v = value;
                if (!object.Equals(vagueCount, v))
                {
                    vagueCount = v;
                    OnChange(EventFlag.FldVagueCount);
                }
            }
        }

        /// <summary>
        /// Verify caps the trimmed text at 50 GB18030 bytes. ScrapeValue is a separate double and
        /// is not derived from this.
        /// </summary>
        public string ScrapeZero
        {
            get { return scrapeZero; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(scrapeZero, v))
                {
                    scrapeZero = v;
                    OnChange(EventFlag.FldScrapeZero);
                }
            }
        }

        public int IsStartUsing
        {
            get { return isStartUsing; }
            set
            {
                int v = value;
                if (!object.Equals(isStartUsing, v))
                {
                    isStartUsing = v;
                    OnChange(EventFlag.FldIsStartUsing);
                }
            }
        }

        /// <summary>
        /// An int, while MonthlyCloseDate is a string; each is stored as given, with no conversion
        /// between them.
        /// </summary>
        public int DailyCloseDate
        {
            get { return dailyCloseDate; }
            set
            {
                int v = value;
                if (!object.Equals(dailyCloseDate, v))
                {
                    dailyCloseDate = v;
                    OnChange(EventFlag.FldDailyCloseDate);
                }
            }
        }

        public int GoodsCodeFlag
        {
            get { return goodsCodeFlag; }
            set
            {
                int v = value;
                if (!object.Equals(goodsCodeFlag, v))
                {
                    goodsCodeFlag = v;
                    OnChange(EventFlag.FldGoodsCodeFlag);
                }
            }
        }

        /// <summary>
        /// UseColor reads and writes this field, so a change made through UseColor raises
        /// FldIsUseColor here as well as FldUseColor.
        /// </summary>
        public int IsUseColor
        {
            get { return isUseColor; }
            set
            {
                int v = value;
                if (!object.Equals(isUseColor, v))
                {
                    isUseColor = v;
                    OnChange(EventFlag.FldIsUseColor);
                }
            }
        }

        /// <summary>
        /// Backs UseSizeValue the same way, so any value other than 0 or 1 reads as false there.
        /// </summary>
        public int IsUseSizevalue
        {
            get { return isUseSizevalue; }
            set
            {
                int v = value;
                if (!object.Equals(isUseSizevalue, v))
                {
                    isUseSizevalue = v;
                    OnChange(EventFlag.FldIsUseSizevalue);
                }
            }
        }

        /// <summary>
        /// Unlike IsUseColor, this int is not read by UseProperty1, which stores its own bool. The
        /// same holds for properties 2 and 3.
        /// </summary>
        public int IsUseProperty1
        {
            get { return isUseProperty1; }
            set
            {
                int v = value;
                if (!object.Equals(isUseProperty1, v))
                {
                    isUseProperty1 = v;
                    OnChange(EventFlag.FldIsUseProperty1);
                }
            }
        }

        public int IsUseProperty2
        {
            get { return isUseProperty2; }
            set
            {
                int v = value;
                if (!object.Equals(isUseProperty2, v))
                {
                    isUseProperty2 = v;
                    OnChange(EventFlag.FldIsUseProperty2);
                }
            }
        }

        public int IsUseProperty3
        {
            get { return isUseProperty3; }
            set
            {
                int v = value;
                if (!object.Equals(isUseProperty3, v))
                {
                    isUseProperty3 = v;
                    OnChange(EventFlag.FldIsUseProperty3);
                }
            }
        }

        /// <summary>
        /// Verify caps each of the three property names at 20 GB18030 bytes. That is 20 ASCII
        /// characters, or 10 common Chinese characters at two bytes each.
        /// </summary>
        public string Property1Name
        {
            get { return property1Name; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property1Name, v))
                {
                    property1Name = v;
                    OnChange(EventFlag.FldProperty1Name);
                }
            }
        }

        public string Property2Name
        {
            get { return property2Name; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property2Name, v))
                {
                    property2Name = v;
                    OnChange(EventFlag.FldProperty2Name);
                }
            }
        }

        public string Property3Name
        {
            get { return property3Name; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(property3Name, v))
                {
                    property3Name = v;
                    OnChange(EventFlag.FldProperty3Name);
                }
            }
        }

        public int HideNoprivilege
        {
            get { return hideNoprivilege; }
            set
            {
                int v = value;
                if (!object.Equals(hideNoprivilege, v))
                {
                    hideNoprivilege = v;
                    OnChange(EventFlag.FldHideNoprivilege);
                }
            }
        }

        public int IsExceedPurchGoods
        {
            get { return isExceedPurchGoods; }
            set
            {
                int v = value;
                if (!object.Equals(isExceedPurchGoods, v))
                {
                    isExceedPurchGoods = v;
                    OnChange(EventFlag.FldIsExceedPurchGoods);
                }
            }
        }

        /// <summary>
        /// No bound is enforced on this value. IsExceedPurch is a separate bool and is not derived
        /// from it.
        /// </summary>
        public double ExceedPurchCount
        {
            get { return exceedPurchCount; }
            set
            {
                double v = value;
                if (!object.Equals(exceedPurchCount, v))
                {
                    exceedPurchCount = v;
                    OnChange(EventFlag.FldExceedPurchCount);
                }
            }
        }

        public int IsExceedWholesaleGoods
        {
            get { return isExceedWholesaleGoods; }
            set
            {
                int v = value;
                if (!object.Equals(isExceedWholesaleGoods, v))
                {
                    isExceedWholesaleGoods = v;
                    OnChange(EventFlag.FldIsExceedWholesaleGoods);
                }
            }
        }

        /// <summary>
        /// Stored as given, negative values included; IsExceedWholesaleGoods is the matching int
        /// flag and is not checked against it.
        /// </summary>
        public double ExceedWholesaleCount
        {
            get { return exceedWholesaleCount; }
            set
            {
                double v = value;
                if (!object.Equals(exceedWholesaleCount, v))
                {
                    exceedWholesaleCount = v;
                    OnChange(EventFlag.FldExceedWholesaleCount);
                }
            }
        }

        /// <summary>
        /// Verify caps it at 36 GB18030 bytes, the same limit as ParamId.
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
        /// Stored as trimmed text and limited to 20 bytes by Verify. FormatQtyPoint is a separate
        /// int, and the two are not cross-checked.
        /// </summary>
        public string FormatQty
        {
            get { return formatQty; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(formatQty, v))
                {
                    formatQty = v;
                    OnChange(EventFlag.FldFormatQty);
                }
            }
        }

        public int FormatQtyPoint
        {
            get { return formatQtyPoint; }
            set
            {
                int v = value;
                if (!object.Equals(formatQtyPoint, v))
                {
                    formatQtyPoint = v;
                    OnChange(EventFlag.FldFormatQtyPoint);
                }
            }
        }

        public int IsUseDataPurview
        {
            get { return isUseDataPurview; }
            set
            {
                int v = value;
                if (!object.Equals(isUseDataPurview, v))
                {
                    isUseDataPurview = v;
                    OnChange(EventFlag.FldIsUseDataPurview);
                }
            }
        }

        public string FormatPrice
        {
            get { return formatPrice; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(formatPrice, v))
                {
                    formatPrice = v;
                    OnChange(EventFlag.FldFormatPrice);
                }
            }
        }

        public int FormatPricePoint
        {
            get { return formatPricePoint; }
            set
            {
                int v = value;
                if (!object.Equals(formatPricePoint, v))
                {
                    formatPricePoint = v;
                    OnChange(EventFlag.FldFormatPricePoint);
                }
            }
        }

        /// <summary>
        /// Like FormatQty and FormatPrice, this is limited to 20 bytes and not checked against its
        /// Point counterpart.
        /// </summary>
        public string FormatMoney
        {
            get { return formatMoney; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(formatMoney, v))
                {
                    formatMoney = v;
                    OnChange(EventFlag.FldFormatMoney);
                }
            }
        }

        public int IsUseSensitiveFieldPurview
        {
            get { return isUseSensitiveFieldPurview; }
            set
            {
                int v = value;
                if (!object.Equals(isUseSensitiveFieldPurview, v))
                {
                    isUseSensitiveFieldPurview = v;
                    OnChange(EventFlag.FldIsUseSensitiveFieldPurview);
                }
            }
        }

        /// <summary>
        /// Independent of IsAllowNegativeStock further down and of AllowSaveWhenNegativeStock; none
        /// of these setters updates another.
        /// </summary>
        public int AllowNegativeStock
        {
            get { return allowNegativeStock; }
            set
            {
                int v = value;
                if (!object.Equals(allowNegativeStock, v))
                {
                    allowNegativeStock = v;
                    OnChange(EventFlag.FldAllowNegativeStock);
                }
            }
        }

        public int PosQueryVipPurview
        {
            get { return posQueryVipPurview; }
            set
            {
                int v = value;
                if (!object.Equals(posQueryVipPurview, v))
                {
                    posQueryVipPurview = v;
                    OnChange(EventFlag.FldPosQueryVipPurview);
                }
            }
        }

        public int IsRetailSalesmamanNotNull
        {
            get { return isRetailSalesmamanNotNull; }
            set
            {
                int v = value;
                if (!object.Equals(isRetailSalesmamanNotNull, v))
                {
                    isRetailSalesmamanNotNull = v;
                    OnChange(EventFlag.FldIsRetailSalesmamanNotNull);
                }
            }
        }

        public int IsRetailSalesmanDefaultCashier
        {
            get { return isRetailSalesmanDefaultCashier; }
            set
            {
                int v = value;
                if (!object.Equals(isRetailSalesmanDefaultCashier, v))
                {
                    isRetailSalesmanDefaultCashier = v;
                    OnChange(EventFlag.FldIsRetailSalesmanDefaultCashier);
                }
            }
        }

        public int IsRetailMultiSalesman
        {
            get { return isRetailMultiSalesman; }
            set
            {
                int v = value;
                if (!object.Equals(isRetailMultiSalesman, v))
                {
                    isRetailMultiSalesman = v;
                    OnChange(EventFlag.FldIsRetailMultiSalesman);
                }
            }
        }

        /// <summary>
        /// Any int is stored, zero and negative included.
        /// </summary>
        public int PosQueryOtherShopVipRowcount
        {
            get { return posQueryOtherShopVipRowcount; }
            set
            {
                int v = value;
                if (!object.Equals(posQueryOtherShopVipRowcount, v))
                {
                    posQueryOtherShopVipRowcount = v;
                    OnChange(EventFlag.FldPosQueryOtherShopVipRowcount);
                }
            }
        }

        public int PosNeedConfirmBeforePrint
        {
            get { return posNeedConfirmBeforePrint; }
            set
            {
                int v = value;
                if (!object.Equals(posNeedConfirmBeforePrint, v))
                {
                    posNeedConfirmBeforePrint = v;
                    OnChange(EventFlag.FldPosNeedConfirmBeforePrint);
                }
            }
        }

        public int IsUseCustomerDataPurview
        {
            get { return isUseCustomerDataPurview; }
            set
            {
                int v = value;
                if (!object.Equals(isUseCustomerDataPurview, v))
                {
                    isUseCustomerDataPurview = v;
                    OnChange(EventFlag.FldIsUseCustomerDataPurview);
                }
            }
        }

        /// <summary>
        /// HasFranchiseeBool reads this field and writes through this setter, so toggling the bool
        /// raises FldHasFranchisee first and then FldHasFranchiseeBool.
        /// </summary>
        public int HasFranchisee
        {
            get { return hasFranchisee; }
            set
            {
                int v = value;
                if (!object.Equals(hasFranchisee, v))
                {
                    hasFranchisee = v;
                    OnChange(EventFlag.FldHasFranchisee);
                }
            }
        }

        public int HasConsignment
        {
            get { return hasConsignment; }
            set
            {
                int v = value;
                if (!object.Equals(hasConsignment, v))
                {
                    hasConsignment = v;
                    OnChange(EventFlag.FldHasConsignment);
                }
            }
        }

        /// <summary>
        /// HasRetailBool is true only when this holds exactly 1, so a stored 2 reads as false
        /// there.
        /// </summary>
        public int HasRetail
        {
            get { return hasRetail; }
            set
            {
                int v = value;
                if (!object.Equals(hasRetail, v))
                {
                    hasRetail = v;
                    OnChange(EventFlag.FldHasRetail);
                }
            }
        }

        public int HasVip
        {
            get { return hasVip; }
            set
            {
                int v = value;
                if (!object.Equals(hasVip, v))
                {
                    hasVip = v;
                    OnChange(EventFlag.FldHasVip);
                }
            }
        }

        public int AllowShopAdjustVipIntegral
        {
            get { return allowShopAdjustVipIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(allowShopAdjustVipIntegral, v))
                {
                    allowShopAdjustVipIntegral = v;
                    OnChange(EventFlag.FldAllowShopAdjustVipIntegral);
                }
            }
        }

        /// <summary>
        /// NeedRefBillWhenReturnBool is, despite its name, an int stored separately and not derived
        /// from this.
        /// </summary>
        public int NeedRefBillWhenReturn
        {
            get { return needRefBillWhenReturn; }
            set
            {
                int v = value;
                if (!object.Equals(needRefBillWhenReturn, v))
                {
                    needRefBillWhenReturn = v;
                    OnChange(EventFlag.FldNeedRefBillWhenReturn);
                }
            }
        }

        public int PosAllowPriceOverOriginal
        {
            get { return posAllowPriceOverOriginal; }
            set
            {
                int v = value;
                if (!object.Equals(posAllowPriceOverOriginal, v))
                {
                    posAllowPriceOverOriginal = v;
                    OnChange(EventFlag.FldPosAllowPriceOverOriginal);
                }
            }
        }

        public int HasWholesale
        {
            get { return hasWholesale; }
            set
            {
                int v = value;
                if (!object.Equals(hasWholesale, v))
                {
                    hasWholesale = v;
                    OnChange(EventFlag.FldHasWholesale);
                }
            }
        }

        /// <summary>
        /// Stored independently of IsAllowSaveWhenNegative further down.
        /// </summary>
        public int AllowSaveWhenNegativeStock
        {
            get { return allowSaveWhenNegativeStock; }
            set
            {
                int v = value;
                if (!object.Equals(allowSaveWhenNegativeStock, v))
                {
                    allowSaveWhenNegativeStock = v;
                    OnChange(EventFlag.FldAllowSaveWhenNegativeStock);
                }
            }
        }

        public int ReceivableDateRule
        {
            get { return receivableDateRule; }
            set
            {
                int v = value;
                if (!object.Equals(receivableDateRule, v))
                {
                    receivableDateRule = v;
                    OnChange(EventFlag.FldReceivableDateRule);
                }
            }
        }

        public int PayableDateRule
        {
            get { return payableDateRule; }
            set
            {
                int v = value;
                if (!object.Equals(payableDateRule, v))
                {
                    payableDateRule = v;
                    OnChange(EventFlag.FldPayableDateRule);
                }
            }
        }

        public int PosDatePurview
        {
            get { return posDatePurview; }
            set
            {
                int v = value;
                if (!object.Equals(posDatePurview, v))
                {
                    posDatePurview = v;
                    OnChange(EventFlag.FldPosDatePurview);
                }
            }
        }

        /// <summary>
        /// Its counterpart PosAllowZeroPriceBool holds trimmed text, not a bool, and is not derived
        /// from this int.
        /// </summary>
        public int PosAllowZeroPrice
        {
            get { return posAllowZeroPrice; }
            set
            {
                int v = value;
                if (!object.Equals(posAllowZeroPrice, v))
                {
                    posAllowZeroPrice = v;
                    OnChange(EventFlag.FldPosAllowZeroPrice);
                }
            }
        }

        /// <summary>
        /// IsUpdateJmPurchPrice further down is a separate int; neither setter copies into the
        /// other. The same holds for the retail pair.
        /// </summary>
        public int UpdateJmPurchPrice
        {
            get { return updateJmPurchPrice; }
            set
            {
                int v = value;
                if (!object.Equals(updateJmPurchPrice, v))
                {
                    updateJmPurchPrice = v;
                    OnChange(EventFlag.FldUpdateJmPurchPrice);
                }
            }
        }

        public int UpdateJmRetailPrice
        {
            get { return updateJmRetailPrice; }
            set
            {
                int v = value;
                if (!object.Equals(updateJmRetailPrice, v))
                {
                    updateJmRetailPrice = v;
                    OnChange(EventFlag.FldUpdateJmRetailPrice);
                }
            }
        }

        public int HasJewelry
        {
            get { return hasJewelry; }
            set
            {
                int v = value;
                if (!object.Equals(hasJewelry, v))
                {
                    hasJewelry = v;
                    OnChange(EventFlag.FldHasJewelry);
                }
            }
        }

        /// <summary>
        /// PosMergeSameBool is likewise a string, stored without reference to this int.
        /// </summary>
        public int PosMergeSame
        {
            get { return posMergeSame; }
            set
            {
                int v = value;
                if (!object.Equals(posMergeSame, v))
                {
                    posMergeSame = v;
                    OnChange(EventFlag.FldPosMergeSame);
                }
            }
        }

        /// <summary>
        /// Verify caps it at 10 GB18030 bytes, the tightest limit it checks.
        /// </summary>
        public string ColorProperty1Order
        {
            get { return colorProperty1Order; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorProperty1Order, v))
                {
                    colorProperty1Order = v;
                    OnChange(EventFlag.FldColorProperty1Order);
                }
            }
        }

        /// <summary>
        /// PosClearBarcodeBool is a separate bool and is not kept in step with this int.
        /// </summary>
        public int PosClearBarcode
        {
            get { return posClearBarcode; }
            set
            {
                int v = value;
                if (!object.Equals(posClearBarcode, v))
                {
                    posClearBarcode = v;
                    OnChange(EventFlag.FldPosClearBarcode);
                }
            }
        }

        /// <summary>
        /// HasSqnBool is stored on its own, so changing this value does not change it.
        /// </summary>
        public int HasSqn
        {
            get { return hasSqn; }
            set
            {
                int v = value;
                if (!object.Equals(hasSqn, v))
                {
                    hasSqn = v;
                    OnChange(EventFlag.FldHasSqn);
                }
            }
        }

        /// <summary>
        /// HasK3Bool is stored on its own, so turning this on does not set it. The four K3Db
        /// strings below are kept whatever value this holds.
        /// </summary>
        public int HasK3
        {
            get { return hasK3; }
            set
            {
                int v = value;
                if (!object.Equals(hasK3, v))
                {
                    hasK3 = v;
                    OnChange(EventFlag.FldHasK3);
                }
            }
        }

        /// <summary>
        /// Verify caps each of the four K3Db strings at 50 GB18030 bytes.
        /// </summary>
        public string K3DbServer
        {
            get { return k3DbServer; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(k3DbServer, v))
                {
                    k3DbServer = v;
                    OnChange(EventFlag.FldK3DbServer);
                }
            }
        }

        public string K3DbDatabase
        {
            get { return k3DbDatabase; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(k3DbDatabase, v))
                {
                    k3DbDatabase = v;
                    OnChange(EventFlag.FldK3DbDatabase);
                }
            }
        }

        public string K3DbUser
        {
            get { return k3DbUser; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(k3DbUser, v))
                {
                    k3DbUser = v;
                    OnChange(EventFlag.FldK3DbUser);
                }
            }
        }

        /// <summary>
        /// Trimmed like every string here, so leading or trailing spaces in the password are
        /// dropped before it is stored and compared.
        /// </summary>
        public string K3DbPassword
        {
            get { return k3DbPassword; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(k3DbPassword, v))
                {
                    k3DbPassword = v;
                    OnChange(EventFlag.FldK3DbPassword);
                }
            }
        }

        /// <summary>
        /// A stored bool, not a view of AllowShopAdjustVipIntegral; setting one leaves the other
        /// unchanged.
        /// </summary>
        public bool AllowShopAdjustVipIntegralBool
        {
            get { return allowShopAdjustVipIntegralBool; }
            set
            {
                bool v = value;
                if (!object.Equals(allowShopAdjustVipIntegralBool, v))
                {
                    allowShopAdjustVipIntegralBool = v;
                    OnChange(EventFlag.FldAllowShopAdjustVipIntegralBool);
                }
            }
        }

        /// <summary>
        /// A view over hasConsignment that is true only for 1. The setter compares against this
        /// view, so only a change of truth value counts. It writes 1 or 0 through HasConsignment,
        /// raising FldHasConsignment then FldHasConsignmentBool. Example: with hasConsignment at 2
        /// the getter gives false, so assigning false does nothing and 2 remains, while assigning
        /// true stores 1.
        /// </summary>
        public bool HasConsignmentBool
        {
            get { return hasConsignment == 1; }
            set
            {
                bool v = value;
                if (HasConsignmentBool != v)
                {
                    HasConsignment = v ? 1 : 0;
                    OnChange(EventFlag.FldHasConsignmentBool);
                }
            }
        }

        /// <summary>
        /// Maps onto hasFranchisee exactly as HasConsignmentBool maps onto hasConsignment.
        /// </summary>
        public bool HasFranchiseeBool
        {
            get { return hasFranchisee == 1; }
            set
            {
                bool v = value;
                if (HasFranchiseeBool != v)
                {
                    HasFranchisee = v ? 1 : 0;
                    OnChange(EventFlag.FldHasFranchiseeBool);
                }
            }
        }

        /// <summary>
        /// A plain stored bool with no int counterpart; HasInitializedText is set on its own.
        /// </summary>
        public bool HasInitialized
        {
            get { return hasInitialized; }
            set
            {
                bool v = value;
                if (!object.Equals(hasInitialized, v))
                {
                    hasInitialized = v;
                    OnChange(EventFlag.FldHasInitialized);
                }
            }
        }

        /// <summary>
        /// Trimmed but not length-checked by Verify.
        /// </summary>
        public string HasInitializedText
        {
            get { return hasInitializedText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(hasInitializedText, v))
                {
                    hasInitializedText = v;
                    OnChange(EventFlag.FldHasInitializedText);
                }
            }
        }

        /// <summary>
        /// Separate from the int HasJewelry; neither setter updates the other.
        /// </summary>
        public bool HasJewelryB
        {
            get { return hasJewelryB; }
            set
            {
                bool v = value;
                if (!object.Equals(hasJewelryB, v))
                {
                    hasJewelryB = v;
                    OnChange(EventFlag.FldHasJewelryB);
                }
            }
        }

        public bool HasK3Bool
        {
            get { return hasK3Bool; }
            set
            {
                bool v = value;
                if (!object.Equals(hasK3Bool, v))
                {
                    hasK3Bool = v;
                    OnChange(EventFlag.FldHasK3Bool);
                }
            }
        }

        /// <summary>
        /// Maps onto hasRetail like HasConsignmentBool: 1 reads true, anything else false, and
        /// assigning writes 1 or 0 through HasRetail.
        /// </summary>
        public bool HasRetailBool
        {
            get { return hasRetail == 1; }
            set
            {
                bool v = value;
                if (HasRetailBool != v)
                {
                    HasRetail = v ? 1 : 0;
                    OnChange(EventFlag.FldHasRetailBool);
                }
            }
        }

        /// <summary>
        /// A stored bool, independent of the int HasSqn.
        /// </summary>
        public bool HasSqnBool
        {
            get { return hasSqnBool; }
            set
            {
                bool v = value;
                if (!object.Equals(hasSqnBool, v))
                {
                    hasSqnBool = v;
                    OnChange(EventFlag.FldHasSqnBool);
                }
            }
        }

        /// <summary>
        /// Same mapping onto hasVip, raising FldHasVip before FldHasVipBool when it changes.
        /// </summary>
        public bool HasVipBool
        {
            get { return hasVip == 1; }
            set
            {
                bool v = value;
                if (HasVipBool != v)
                {
                    HasVip = v ? 1 : 0;
                    OnChange(EventFlag.FldHasVipBool);
                }
            }
        }

        /// <summary>
        /// Same mapping onto hasWholesale, raising FldHasWholesale before FldHasWholesaleBool when
        /// it changes.
        /// </summary>
        public bool HasWholesaleBool
        {
            get { return hasWholesale == 1; }
            set
            {
                bool v = value;
                if (HasWholesaleBool != v)
                {
                    HasWholesale = v ? 1 : 0;
                    OnChange(EventFlag.FldHasWholesaleBool);
                }
            }
        }

        public int IsAllowNegativeStock
        {
            get { return isAllowNegativeStock; }
            set
            {
                int v = value;
                if (!object.Equals(isAllowNegativeStock, v))
                {
                    isAllowNegativeStock = v;
                    OnChange(EventFlag.FldIsAllowNegativeStock);
                }
            }
        }

        public int IsAllowSaveWhenNegative
        {
            get { return isAllowSaveWhenNegative; }
            set
            {
                int v = value;
                if (!object.Equals(isAllowSaveWhenNegative, v))
                {
                    isAllowSaveWhenNegative = v;
                    OnChange(EventFlag.FldIsAllowSaveWhenNegative);
                }
            }
        }

        /// <summary>
        /// A bool, while IsExceedPurchGoods is an int; the two are not linked.
        /// </summary>
        public bool IsExceedPurch
        {
            get { return isExceedPurch; }
            set
            {
                bool v = value;
                if (!object.Equals(isExceedPurch, v))
                {
                    isExceedPurch = v;
                    OnChange(EventFlag.FldIsExceedPurch);
                }
            }
        }

        public bool IsImmAccountAfterAudit
        {
            get { return isImmAccountAfterAudit; }
            set
            {
                bool v = value;
                if (!object.Equals(isImmAccountAfterAudit, v))
                {
                    isImmAccountAfterAudit = v;
                    OnChange(EventFlag.FldIsImmAccountAfterAudit);
                }
            }
        }

        public int IsImmAuditAccount
        {
            get { return isImmAuditAccount; }
            set
            {
                int v = value;
                if (!object.Equals(isImmAuditAccount, v))
                {
                    isImmAuditAccount = v;
                    OnChange(EventFlag.FldIsImmAuditAccount);
                }
            }
        }

        public int IsImmAuditPurchase
        {
            get { return isImmAuditPurchase; }
            set
            {
                int v = value;
                if (!object.Equals(isImmAuditPurchase, v))
                {
                    isImmAuditPurchase = v;
                    OnChange(EventFlag.FldIsImmAuditPurchase);
                }
            }
        }

        public int IsImmAuditSale
        {
            get { return isImmAuditSale; }
            set
            {
                int v = value;
                if (!object.Equals(isImmAuditSale, v))
                {
                    isImmAuditSale = v;
                    OnChange(EventFlag.FldIsImmAuditSale);
                }
            }
        }

        public int IsImmAuditStoio
        {
            get { return isImmAuditStoio; }
            set
            {
                int v = value;
                if (!object.Equals(isImmAuditStoio, v))
                {
                    isImmAuditStoio = v;
                    OnChange(EventFlag.FldIsImmAuditStoio);
                }
            }
        }

        public int IsImmPrint
        {
            get { return isImmPrint; }
            set
            {
                int v = value;
                if (!object.Equals(isImmPrint, v))
                {
                    isImmPrint = v;
                    OnChange(EventFlag.FldIsImmPrint);
                }
            }
        }

        public int IsUpdateJmPurchPrice
        {
            get { return isUpdateJmPurchPrice; }
            set
            {
                int v = value;
                if (!object.Equals(isUpdateJmPurchPrice, v))
                {
                    isUpdateJmPurchPrice = v;
                    OnChange(EventFlag.FldIsUpdateJmPurchPrice);
                }
            }
        }

        public int IsUpdateJmRetailPrice
        {
            get { return isUpdateJmRetailPrice; }
            set
            {
                int v = value;
                if (!object.Equals(isUpdateJmRetailPrice, v))
                {
                    isUpdateJmRetailPrice = v;
                    OnChange(EventFlag.FldIsUpdateJmRetailPrice);
                }
            }
        }

        /// <summary>
        /// 用了颜色、尺码或属性即按条码的这些属性录入商品
        /// </summary>
        public bool IsUseBarcodeProperties
        {
            // Computed on each read and has no setter, so it raises no event of its own. UseColor
            // and UseSizeValue come from the int fields, while UseProperty1 to 3 come from their
            // own bools. Example: isUseColor 0, isUseSizevalue 1 and all UseProperty false gives
            // true.
            get { return UseColor || UseSizeValue || UseProperty1 || UseProperty2 || UseProperty3; }
        }

        public bool IsUsePricetype
        {
            get { return isUsePricetype; }
            set
            {
                bool v = value;
                if (!object.Equals(isUsePricetype, v))
                {
                    isUsePricetype = v;
                    OnChange(EventFlag.FldIsUsePricetype);
                }
            }
        }

        public bool IsVagueQty
        {
            get { return isVagueQty; }
            set
            {
                bool v = value;
                if (!object.Equals(isVagueQty, v))
                {
                    isVagueQty = v;
                    OnChange(EventFlag.FldIsVagueQty);
                }
            }
        }

        public int NeedRefBillWhenReturnBool
        {
            get { return needRefBillWhenReturnBool; }
            set
            {
                int v = value;
                if (!object.Equals(needRefBillWhenReturnBool, v))
                {
                    needRefBillWhenReturnBool = v;
                    OnChange(EventFlag.FldNeedRefBillWhenReturnBool);
                }
            }
        }

        public bool PosAllowPriceOverOriginalBool
        {
            get { return posAllowPriceOverOriginalBool; }
            set
            {
                bool v = value;
                if (!object.Equals(posAllowPriceOverOriginalBool, v))
                {
                    posAllowPriceOverOriginalBool = v;
                    OnChange(EventFlag.FldPosAllowPriceOverOriginalBool);
                }
            }
        }

        /// <summary>
        /// Text, trimmed, and not checked by Verify.
        /// </summary>
        public string PosAllowZeroPriceBool
        {
            get { return posAllowZeroPriceBool; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(posAllowZeroPriceBool, v))
                {
                    posAllowZeroPriceBool = v;
                    OnChange(EventFlag.FldPosAllowZeroPriceBool);
                }
            }
        }

        public bool PosClearBarcodeBool
        {
            get { return posClearBarcodeBool; }
            set
            {
                bool v = value;
                if (!object.Equals(posClearBarcodeBool, v))
                {
                    posClearBarcodeBool = v;
                    OnChange(EventFlag.FldPosClearBarcodeBool);
                }
            }
        }

        public string PosMergeSameBool
        {
            get { return posMergeSameBool; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(posMergeSameBool, v))
                {
                    posMergeSameBool = v;
                    OnChange(EventFlag.FldPosMergeSameBool);
                }
            }
        }

        /// <summary>
        /// Despite the name these are ordinary settable strings. Nothing here makes them read-only,
        /// and Verify does not check their length.
        /// </summary>
        public string PropertyReadOnly1
        {
            get { return propertyReadOnly1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(propertyReadOnly1, v))
                {
                    propertyReadOnly1 = v;
                    OnChange(EventFlag.FldPropertyReadOnly1);
                }
            }
        }

        public string PropertyReadOnly2
        {
            get { return propertyReadOnly2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(propertyReadOnly2, v))
                {
                    propertyReadOnly2 = v;
                    OnChange(EventFlag.FldPropertyReadOnly2);
                }
            }
        }

        public string PropertyReadOnly3
        {
            get { return propertyReadOnly3; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(propertyReadOnly3, v))
                {
                    propertyReadOnly3 = v;
                    OnChange(EventFlag.FldPropertyReadOnly3);
                }
            }
        }

        /// <summary>
        /// A settable trimmed string like PropertyReadOnly1, with no length check in Verify.
        /// </summary>
        public string PurchReadOnly
        {
            get { return purchReadOnly; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(purchReadOnly, v))
                {
                    purchReadOnly = v;
                    OnChange(EventFlag.FldPurchReadOnly);
                }
            }
        }

        /// <summary>
        /// A double compared like TaxRate, and not derived from the ScrapeZero text.
        /// </summary>
        public double ScrapeValue
        {
            get { return scrapeValue; }
            set
            {
                double v = value;
                if (!object.Equals(scrapeValue, v))
                {
                    scrapeValue = v;
                    OnChange(EventFlag.FldScrapeValue);
                }
            }
        }

        /// <summary>
        /// A view over isUseColor that is true only for 1. The setter writes 1 or 0 through
        /// IsUseColor, raising FldIsUseColor and then FldUseColor.
        /// </summary>
        public bool UseColor
        {
            get { return isUseColor == 1; }
            set
            {
                bool v = value;
                if (UseColor != v)
                {
                    IsUseColor = v ? 1 : 0;
                    OnChange(EventFlag.FldUseColor);
                }
            }
        }

        /// <summary>
        /// A stored bool, not a view of IsUseProperty1. Setting it still changes
        /// IsUseBarcodeProperties, which reads it.
        /// </summary>
        public bool UseProperty1
        {
            get { return useProperty1; }
            set
            {
                bool v = value;
                if (!object.Equals(useProperty1, v))
                {
                    useProperty1 = v;
                    OnChange(EventFlag.FldUseProperty1);
                }
            }
        }

        public bool UseProperty2
        {
            get { return useProperty2; }
            set
            {
                bool v = value;
                if (!object.Equals(useProperty2, v))
                {
                    useProperty2 = v;
                    OnChange(EventFlag.FldUseProperty2);
                }
            }
        }

        public bool UseProperty3
        {
            get { return useProperty3; }
            set
            {
                bool v = value;
                if (!object.Equals(useProperty3, v))
                {
                    useProperty3 = v;
                    OnChange(EventFlag.FldUseProperty3);
                }
            }
        }

        /// <summary>
        /// Maps onto isUseSizevalue the same way UseColor maps onto isUseColor.
        /// </summary>
        public bool UseSizeValue
        {
            get { return isUseSizevalue == 1; }
            set
            {
                bool v = value;
                if (UseSizeValue != v)
                {
                    IsUseSizevalue = v ? 1 : 0;
                    OnChange(EventFlag.FldUseSizeValue);
                }
            }
        }

        /// <summary>
        /// A settable trimmed string; Verify does not limit its length.
        /// </summary>
        public string WholesaleReadOnly
        {
            get { return wholesaleReadOnly; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(wholesaleReadOnly, v))
                {
                    wholesaleReadOnly = v;
                    OnChange(EventFlag.FldWholesaleReadOnly);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Overload for callers that need only the message; the name of the failing property is
        /// discarded.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Checks the string fields one by one in a fixed order and stops at the first one over its
        /// byte limit, returning false with a message and the property name. Int, double, bool and
        /// DateTime fields are not checked. Bytes are counted in GB18030, where ASCII takes one
        /// byte and common Chinese characters two. A 20-byte limit therefore admits ten ASCII
        /// letters plus five Chinese characters (10 + 10).
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Looked up again on every call. On runtimes where GB18030 is not built in, a
            // code-page provider must be registered or GetEncoding throws.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // Null values are skipped, so a null field always passes its check.
            if (paramId != null)
                if (goggo.GetByteCount(paramId) > 36)
                {
                    // err names the field in its lower-case underscore form (param_id), while
                    // property gives the matching C# property name (ParamId).
                    err = "param_id 长度溢出";
                    property = "ParamId";
                    return false;
                }
            if (monthlyCloseDate != null)
                if (goggo.GetByteCount(monthlyCloseDate) > 20)
                {
                    err = "monthly_close_date 长度溢出";
                    property = "MonthlyCloseDate";
                    return false;
                }
            if (scrapeZero != null)
                if (goggo.GetByteCount(scrapeZero) > 50)
                {
                    err = "scrape_zero 长度溢出";
                    property = "ScrapeZero";
                    return false;
                }
            if (property1Name != null)
                if (goggo.GetByteCount(property1Name) > 20)
                {
                    err = "property1_name 长度溢出";
                    property = "Property1Name";
                    return false;
                }
            if (property2Name != null)
                if (goggo.GetByteCount(property2Name) > 20)
                {
                    err = "property2_name 长度溢出";
                    property = "Property2Name";
                    return false;
                }
            if (property3Name != null)
                if (goggo.GetByteCount(property3Name) > 20)
                {
                    err = "property3_name 长度溢出";
                    property = "Property3Name";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }
            if (formatQty != null)
                if (goggo.GetByteCount(formatQty) > 20)
                {
                    err = "format_qty 长度溢出";
                    property = "FormatQty";
                    return false;
                }
            if (formatPrice != null)
                if (goggo.GetByteCount(formatPrice) > 20)
                {
                    err = "format_price 长度溢出";
                    property = "FormatPrice";
                    return false;
                }
            if (formatMoney != null)
                if (goggo.GetByteCount(formatMoney) > 20)
                {
                    err = "format_money 长度溢出";
                    property = "FormatMoney";
                    return false;
                }
            // The smallest limit in the list: ten bytes, which is five Chinese characters or ten
            // ASCII ones.
            if (colorProperty1Order != null)
                if (goggo.GetByteCount(colorProperty1Order) > 10)
                {
                    err = "color_property1_order 长度溢出";
                    property = "ColorProperty1Order";
                    return false;
                }
            if (k3DbServer != null)
                if (goggo.GetByteCount(k3DbServer) > 50)
                {
                    err = "k3_db_server 长度溢出";
                    property = "K3DbServer";
                    return false;
                }
            if (k3DbDatabase != null)
                if (goggo.GetByteCount(k3DbDatabase) > 50)
                {
                    err = "k3_db_database 长度溢出";
                    property = "K3DbDatabase";
                    return false;
                }
            if (k3DbUser != null)
                if (goggo.GetByteCount(k3DbUser) > 50)
                {
                    err = "k3_db_user 长度溢出";
                    property = "K3DbUser";
                    return false;
                }
            if (k3DbPassword != null)
                if (goggo.GetByteCount(k3DbPassword) > 50)
                {
                    err = "k3_db_password 长度溢出";
                    property = "K3DbPassword";
                    return false;
                }

            // Both out values are set to null on success.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new instance holding the same field values. Event subscribers, bak and
        /// isModified are not carried over, so the copy starts unmodified with no listeners.
        /// </summary>
        public BizParamConfig Copy()
        {
            BizParamConfig v = new BizParamConfig();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so no Changed or PropertyChanged event
        /// fires and isModified is left as it was. Strings are shared references, and since strings
        /// are immutable, later edits on either side do not affect the other. A null src throws
        /// NullReferenceException on the first read.
        /// </summary>
        public void Copy(BizParamConfig src)
        {
            paramId = src.paramId;
            ioBillmoneyVisible = src.ioBillmoneyVisible;
            monthlyCloseDate = src.monthlyCloseDate;
            usePricetype = src.usePricetype;
            version = src.version;
            formatMoneyPoint = src.formatMoneyPoint;
            taxRate = src.taxRate;
            immAuditPurchase = src.immAuditPurchase;
            immAuditStoio = src.immAuditStoio;
            immAuditSale = src.immAuditSale;
            immAccountAfterAudit = src.immAccountAfterAudit;
            immAuditAccount = src.immAuditAccount;
            immPrint = src.immPrint;
            vagueQty = src.vagueQty;
            vagueCount = src.vagueCount;
            scrapeZero = src.scrapeZero;
            isStartUsing = src.isStartUsing;
            dailyCloseDate = src.dailyCloseDate;
            goodsCodeFlag = src.goodsCodeFlag;
            isUseColor = src.isUseColor;
            isUseSizevalue = src.isUseSizevalue;
            isUseProperty1 = src.isUseProperty1;
            isUseProperty2 = src.isUseProperty2;
            isUseProperty3 = src.isUseProperty3;
            property1Name = src.property1Name;
            property2Name = src.property2Name;
            property3Name = src.property3Name;
            hideNoprivilege = src.hideNoprivilege;
            isExceedPurchGoods = src.isExceedPurchGoods;
            exceedPurchCount = src.exceedPurchCount;
            isExceedWholesaleGoods = src.isExceedWholesaleGoods;
            exceedWholesaleCount = src.exceedWholesaleCount;
            companyId = src.companyId;
            formatQty = src.formatQty;
            formatQtyPoint = src.formatQtyPoint;
            isUseDataPurview = src.isUseDataPurview;
            formatPrice = src.formatPrice;
            formatPricePoint = src.formatPricePoint;
            formatMoney = src.formatMoney;
            isUseSensitiveFieldPurview = src.isUseSensitiveFieldPurview;
            allowNegativeStock = src.allowNegativeStock;
            posQueryVipPurview = src.posQueryVipPurview;
            isRetailSalesmamanNotNull = src.isRetailSalesmamanNotNull;
            isRetailSalesmanDefaultCashier = src.isRetailSalesmanDefaultCashier;
            isRetailMultiSalesman = src.isRetailMultiSalesman;
            posQueryOtherShopVipRowcount = src.posQueryOtherShopVipRowcount;
            posNeedConfirmBeforePrint = src.posNeedConfirmBeforePrint;
            isUseCustomerDataPurview = src.isUseCustomerDataPurview;
            hasFranchisee = src.hasFranchisee;
            hasConsignment = src.hasConsignment;
            hasRetail = src.hasRetail;
            hasVip = src.hasVip;
            allowShopAdjustVipIntegral = src.allowShopAdjustVipIntegral;
            needRefBillWhenReturn = src.needRefBillWhenReturn;
            posAllowPriceOverOriginal = src.posAllowPriceOverOriginal;
            hasWholesale = src.hasWholesale;
            allowSaveWhenNegativeStock = src.allowSaveWhenNegativeStock;
            receivableDateRule = src.receivableDateRule;
            payableDateRule = src.payableDateRule;
            posDatePurview = src.posDatePurview;
            posAllowZeroPrice = src.posAllowZeroPrice;
            updateJmPurchPrice = src.updateJmPurchPrice;
            updateJmRetailPrice = src.updateJmRetailPrice;
            hasJewelry = src.hasJewelry;
            posMergeSame = src.posMergeSame;
            colorProperty1Order = src.colorProperty1Order;
            posClearBarcode = src.posClearBarcode;
            hasSqn = src.hasSqn;
            hasK3 = src.hasK3;
            k3DbServer = src.k3DbServer;
            k3DbDatabase = src.k3DbDatabase;
            k3DbUser = src.k3DbUser;
            k3DbPassword = src.k3DbPassword;
            allowShopAdjustVipIntegralBool = src.allowShopAdjustVipIntegralBool;
            hasConsignmentBool = src.hasConsignmentBool;
            hasFranchiseeBool = src.hasFranchiseeBool;
            hasInitialized = src.hasInitialized;
            hasInitializedText = src.hasInitializedText;
            hasJewelryB = src.hasJewelryB;
            hasK3Bool = src.hasK3Bool;
            hasRetailBool = src.hasRetailBool;
            hasSqnBool = src.hasSqnBool;
            hasVipBool = src.hasVipBool;
            hasWholesaleBool = src.hasWholesaleBool;
            isAllowNegativeStock = src.isAllowNegativeStock;
            isAllowSaveWhenNegative = src.isAllowSaveWhenNegative;
            isExceedPurch = src.isExceedPurch;
            isImmAccountAfterAudit = src.isImmAccountAfterAudit;
            isImmAuditAccount = src.isImmAuditAccount;
            isImmAuditPurchase = src.isImmAuditPurchase;
            isImmAuditSale = src.isImmAuditSale;
            isImmAuditStoio = src.isImmAuditStoio;
            isImmPrint = src.isImmPrint;
            isUpdateJmPurchPrice = src.isUpdateJmPurchPrice;
            isUpdateJmRetailPrice = src.isUpdateJmRetailPrice;
            isUseBarcodeProperties = src.isUseBarcodeProperties;
            isUsePricetype = src.isUsePricetype;
            isVagueQty = src.isVagueQty;
            needRefBillWhenReturnBool = src.needRefBillWhenReturnBool;
            posAllowPriceOverOriginalBool = src.posAllowPriceOverOriginalBool;
            posAllowZeroPriceBool = src.posAllowZeroPriceBool;
            posClearBarcodeBool = src.posClearBarcodeBool;
            posMergeSameBool = src.posMergeSameBool;
            propertyReadOnly1 = src.propertyReadOnly1;
            propertyReadOnly2 = src.propertyReadOnly2;
            propertyReadOnly3 = src.propertyReadOnly3;
            purchReadOnly = src.purchReadOnly;
            scrapeValue = src.scrapeValue;
            useColor = src.useColor;
            useProperty1 = src.useProperty1;
            useProperty2 = src.useProperty2;
            useProperty3 = src.useProperty3;
            useSizeValue = src.useSizeValue;
            wholesaleReadOnly = src.wholesaleReadOnly;
        }

        /// <summary>
        /// Takes a snapshot only when none is open, so nested BeginEdit calls keep the first
        /// snapshot. It raises Changed with BeginEdit but no PropertyChanged, and does not mark the
        /// record modified.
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
        /// Restores every field from the snapshot through Copy, which raises no per-property
        /// events, so listeners see only the CancelEdit flag on Changed. isModified stays true if
        /// any setter ran during the edit. Without an open snapshot this does nothing.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Copy reads from bak, so it must run before bak is cleared.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the current values and drops the snapshot, so a later CancelEdit has nothing to
        /// restore.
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
        /// Central notifier for all setters and edit methods. For a field flag it marks the record
        /// modified and raises PropertyChanged with the flag name minus its first three characters,
        /// so FldTaxRate gives "TaxRate". Edit flags skip both steps. Changed is raised afterwards
        /// for every flag.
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
                    // The derived bool setters call another setter first, so listeners see two
                    // names in a row, such as HasConsignment then HasConsignmentBool.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Value equality over every backing field, including Version and the stored bool and text
        /// variants. Instances of a subclass pass the type test and are compared on these fields.
        /// </summary>
        public override bool Equals(object o)
        {
            // Null and objects of any other type are never equal to this record.
            if (o == null)
                return false;
            if (!(o is BizParamConfig))
                return false;
            BizParamConfig b = o as BizParamConfig;
            // Each term goes through object.Equals, so two null strings are equal, and doubles
            // follow Double.Equals, where NaN equals NaN and 0.0 equals -0.0.
            return object.Equals(paramId, b.paramId)
                && object.Equals(ioBillmoneyVisible, b.ioBillmoneyVisible)
                && object.Equals(monthlyCloseDate, b.monthlyCloseDate)
                && object.Equals(usePricetype, b.usePricetype)
                && object.Equals(version, b.version)
                && object.Equals(formatMoneyPoint, b.formatMoneyPoint)
                && object.Equals(taxRate, b.taxRate)
                && object.Equals(immAuditPurchase, b.immAuditPurchase)
                && object.Equals(immAuditStoio, b.immAuditStoio)
                && object.Equals(immAuditSale, b.immAuditSale)
                && object.Equals(immAccountAfterAudit, b.immAccountAfterAudit)
                && object.Equals(immAuditAccount, b.immAuditAccount)
                && object.Equals(immPrint, b.immPrint)
                && object.Equals(vagueQty, b.vagueQty)
                && object.Equals(vagueCount, b.vagueCount)
                && object.Equals(scrapeZero, b.scrapeZero)
                && object.Equals(isStartUsing, b.isStartUsing)
                && object.Equals(dailyCloseDate, b.dailyCloseDate)
                && object.Equals(goodsCodeFlag, b.goodsCodeFlag)
                && object.Equals(isUseColor, b.isUseColor)
                && object.Equals(isUseSizevalue, b.isUseSizevalue)
                && object.Equals(isUseProperty1, b.isUseProperty1)
                && object.Equals(isUseProperty2, b.isUseProperty2)
                && object.Equals(isUseProperty3, b.isUseProperty3)
                && object.Equals(property1Name, b.property1Name)
                && object.Equals(property2Name, b.property2Name)
                && object.Equals(property3Name, b.property3Name)
                && object.Equals(hideNoprivilege, b.hideNoprivilege)
                && object.Equals(isExceedPurchGoods, b.isExceedPurchGoods)
                && object.Equals(exceedPurchCount, b.exceedPurchCount)
                && object.Equals(isExceedWholesaleGoods, b.isExceedWholesaleGoods)
                && object.Equals(exceedWholesaleCount, b.exceedWholesaleCount)
                && object.Equals(companyId, b.companyId)
                && object.Equals(formatQty, b.formatQty)
                && object.Equals(formatQtyPoint, b.formatQtyPoint)
                && object.Equals(isUseDataPurview, b.isUseDataPurview)
                && object.Equals(formatPrice, b.formatPrice)
                && object.Equals(formatPricePoint, b.formatPricePoint)
                && object.Equals(formatMoney, b.formatMoney)
                && object.Equals(isUseSensitiveFieldPurview, b.isUseSensitiveFieldPurview)
                && object.Equals(allowNegativeStock, b.allowNegativeStock)
                && object.Equals(posQueryVipPurview, b.posQueryVipPurview)
                && object.Equals(isRetailSalesmamanNotNull, b.isRetailSalesmamanNotNull)
                && object.Equals(isRetailSalesmanDefaultCashier, b.isRetailSalesmanDefaultCashier)
                && object.Equals(isRetailMultiSalesman, b.isRetailMultiSalesman)
                && object.Equals(posQueryOtherShopVipRowcount, b.posQueryOtherShopVipRowcount)
                && object.Equals(posNeedConfirmBeforePrint, b.posNeedConfirmBeforePrint)
                && object.Equals(isUseCustomerDataPurview, b.isUseCustomerDataPurview)
                && object.Equals(hasFranchisee, b.hasFranchisee)
                && object.Equals(hasConsignment, b.hasConsignment)
                && object.Equals(hasRetail, b.hasRetail)
                && object.Equals(hasVip, b.hasVip)
                && object.Equals(allowShopAdjustVipIntegral, b.allowShopAdjustVipIntegral)
                && object.Equals(needRefBillWhenReturn, b.needRefBillWhenReturn)
                && object.Equals(posAllowPriceOverOriginal, b.posAllowPriceOverOriginal)
                && object.Equals(hasWholesale, b.hasWholesale)
                && object.Equals(allowSaveWhenNegativeStock, b.allowSaveWhenNegativeStock)
                && object.Equals(receivableDateRule, b.receivableDateRule)
                && object.Equals(payableDateRule, b.payableDateRule)
                && object.Equals(posDatePurview, b.posDatePurview)
                && object.Equals(posAllowZeroPrice, b.posAllowZeroPrice)
                && object.Equals(updateJmPurchPrice, b.updateJmPurchPrice)
                && object.Equals(updateJmRetailPrice, b.updateJmRetailPrice)
                && object.Equals(hasJewelry, b.hasJewelry)
                && object.Equals(posMergeSame, b.posMergeSame)
                && object.Equals(colorProperty1Order, b.colorProperty1Order)
                && object.Equals(posClearBarcode, b.posClearBarcode)
                && object.Equals(hasSqn, b.hasSqn)
                && object.Equals(hasK3, b.hasK3)
                && object.Equals(k3DbServer, b.k3DbServer)
                && object.Equals(k3DbDatabase, b.k3DbDatabase)
                && object.Equals(k3DbUser, b.k3DbUser)
                && object.Equals(k3DbPassword, b.k3DbPassword)
                && object.Equals(allowShopAdjustVipIntegralBool, b.allowShopAdjustVipIntegralBool)
                && object.Equals(hasConsignmentBool, b.hasConsignmentBool)
                && object.Equals(hasFranchiseeBool, b.hasFranchiseeBool)
                && object.Equals(hasInitialized, b.hasInitialized)
                && object.Equals(hasInitializedText, b.hasInitializedText)
                && object.Equals(hasJewelryB, b.hasJewelryB)
                && object.Equals(hasK3Bool, b.hasK3Bool)
                && object.Equals(hasRetailBool, b.hasRetailBool)
                && object.Equals(hasSqnBool, b.hasSqnBool)
                && object.Equals(hasVipBool, b.hasVipBool)
                && object.Equals(hasWholesaleBool, b.hasWholesaleBool)
                && object.Equals(isAllowNegativeStock, b.isAllowNegativeStock)
                && object.Equals(isAllowSaveWhenNegative, b.isAllowSaveWhenNegative)
                && object.Equals(isExceedPurch, b.isExceedPurch)
                && object.Equals(isImmAccountAfterAudit, b.isImmAccountAfterAudit)
                && object.Equals(isImmAuditAccount, b.isImmAuditAccount)
                && object.Equals(isImmAuditPurchase, b.isImmAuditPurchase)
                && object.Equals(isImmAuditSale, b.isImmAuditSale)
                && object.Equals(isImmAuditStoio, b.isImmAuditStoio)
                && object.Equals(isImmPrint, b.isImmPrint)
                && object.Equals(isUpdateJmPurchPrice, b.isUpdateJmPurchPrice)
                && object.Equals(isUpdateJmRetailPrice, b.isUpdateJmRetailPrice)
                && object.Equals(isUseBarcodeProperties, b.isUseBarcodeProperties)
                && object.Equals(isUsePricetype, b.isUsePricetype)
                && object.Equals(isVagueQty, b.isVagueQty)
                && object.Equals(needRefBillWhenReturnBool, b.needRefBillWhenReturnBool)
                && object.Equals(posAllowPriceOverOriginalBool, b.posAllowPriceOverOriginalBool)
                && object.Equals(posAllowZeroPriceBool, b.posAllowZeroPriceBool)
                && object.Equals(posClearBarcodeBool, b.posClearBarcodeBool)
                && object.Equals(posMergeSameBool, b.posMergeSameBool)
                && object.Equals(propertyReadOnly1, b.propertyReadOnly1)
                && object.Equals(propertyReadOnly2, b.propertyReadOnly2)
                && object.Equals(propertyReadOnly3, b.propertyReadOnly3)
                && object.Equals(purchReadOnly, b.purchReadOnly)
                && object.Equals(scrapeValue, b.scrapeValue)
                && object.Equals(useColor, b.useColor)
                && object.Equals(useProperty1, b.useProperty1)
                && object.Equals(useProperty2, b.useProperty2)
                && object.Equals(useProperty3, b.useProperty3)
                && object.Equals(useSizeValue, b.useSizeValue)
                && object.Equals(wholesaleReadOnly, b.wholesaleReadOnly)
                ;
        }
        /// <summary>
        /// Hashes only ParamId, which agrees with Equals because equal records have equal ParamId.
        /// A null ParamId gives 0, and the hash changes whenever ParamId is set to a different
        /// value.
        /// </summary>
        public override int GetHashCode()
        {
            if (paramId == null)
                return 0;
            return paramId.GetHashCode();
        }
        #endregion object override

    }
}
