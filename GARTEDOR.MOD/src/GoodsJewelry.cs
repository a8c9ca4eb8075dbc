/*
 * Holds one jewellery goods record as a flat set of fields, each exposed through a property whose
 * setter trims strings, skips unchanged values and then calls OnChange. OnChange sets IsModified,
 * raises PropertyChanged with a property name taken from the EventFlag name, and then raises
 * Changed with the flag itself. The IEditableObject methods rely on Copy: BeginEdit snapshots
 * every field into a private duplicate, CancelEdit writes the duplicate back, and EndEdit simply
 * discards it. Verify checks the lengths of the bill numbers. Equals and GetHashCode give the
 * record value semantics based on its fields.
 */
using System;
using System.ComponentModel;

namespace GARTEDOR.MOD
{
	/// <summary>
	/// Editable record for one jewellery item. Every property setter raises PropertyChanged and
	/// Changed, while Copy, CancelEdit and Equals work on the raw fields. Adding a field therefore
	/// means touching the field list, EventFlag, a property, Copy and Equals together, or rollback
	/// and comparison will silently skip it.
	/// </summary>
	[JavaClass("GARTEDOR.MOD.GoodsJewelry")]
    public class GoodsJewelry : IEditableObject, INotifyPropertyChanged
    {
        #region Members

        /// <summary>
        /// Fields are declared in the same order as the EventFlag values, Copy and Equals, so
        /// goodsId pairs with 0x0003 and retailMultiple with 0x0061.
        /// </summary>
        private string goodsId;
        /// <summary>
        /// Double fields default to 0.0, so a fresh instance reports zero for every amount, weight
        /// and rate until one is set. Assigning 0 to such a property on a fresh instance therefore
        /// raises no event.
        /// </summary>
        private double totalPrice;
        /// <summary>
        /// String fields start as null rather than empty. A freshly created record reads null for
        /// every code and number until a setter or Copy fills it in.
        /// </summary>
        private string inWarehouseId;
        private string certificate1No;
        /// <summary>
        /// No cost, price or amount is computed inside this class. certificate1Fee here and
        /// certificate1FeePrice further down are stored and compared independently, so keeping
        /// related values consistent is left to whoever sets them.
        /// </summary>
        private double certificate1Fee;
        private string certificate2No;
        private double certificate2Fee;
        private string col;
        private string jewelrySize;
        private string purity;
        private double finishedWeight;
        /// <summary>
        /// goldWeight, goldPerPrice and goldCost are separate stored values. Changing the weight or
        /// the unit price does not touch goldCost, and each setter raises only its own flag.
        /// </summary>
        private double goldWeight;
        private double goldPerPrice;
        private double goldCost;
        private double goldWastage;
        private string goldFineness;
        private double mainStoneQty;
        private double mainStoneCt;
        private double mainStonePerCost;
        private double mainStoneCost;
        private double auxStoneQty;
        private double auxStoneCt;
        private double auxStonePerCost;
        private double auxStoneCost;
        private double workFee1;
        private double workFee2;
        private double workFee3;
        private double workFee4;
        private double workFee5;
        /// <summary>
        /// workFeeTotal is a separate stored value, not a sum the class maintains. Changing
        /// workFee1 to workFee5, or the later workFee6, leaves it unchanged.
        /// </summary>
        private double workFeeTotal;
        private string purchInBillNo;
        /// <summary>
        /// DateTime fields default to DateTime.MinValue. After Copy or Equals that is also how an
        /// unset date appears, because the class has no separate marker for a missing date.
        /// </summary>
        private DateTime purchInDate;
        private string wholesaleBillNo;
        private DateTime wholesaleBillDate;
        private string wholesaleReturnNo;
        private DateTime wholesaleReturnDate;
        private string moveBillNo;
        private DateTime moveBillDate;
        private string retailBillNo;
        private DateTime retailBillDate;
        private string retailReturnNo;
        private DateTime retailReturnDate;
        private string modifiedBy;
        private DateTime modifiedTime;
        private DateTime version;
        /// <summary>
        /// The zs fields start here, but later ones such as zsTinge, zsMilky, zsEyeClean,
        /// zsDiscount and zsExchangeRate appear much further down. Positions follow flag order, not
        /// the prefix.
        /// </summary>
        private string zsShape;
        private double zsWeight;
        private string zsCol;
        private string zsClarity;
        private string zsMeasurement;
        private string zsCut;
        private string zsPolish;
        private string zsSymmetric;
        private string zsFluorescence;
        private double zsWorldPrice;
        /// <summary>
        /// workFee6 comes after the zs block rather than beside workFee5, and its flag FldWorkFee6
        /// is 0x003A to match. The field list, flags, Copy and Equals are ordered by flag value,
        /// not by topic.
        /// </summary>
        private double workFee6;
        private string styleNo;
        private double retailDoubleRate;
        private double wholesaleDoubleRate;
        private double certificate1FeePrice;
        private double certificate2FeePrice;
        private double goldPerCost;
        private double goldAmount;
        private double mainStonePerPrice;
        private double mainStoneAmount;
        private double auxStonePerPrice;
        private double auxStoneAmount;
        private double workFee1Amount;
        private double workFee2Amount;
        private double workFee3Amount;
        private double workFee4Amount;
        private double workFee5Amount;
        private double workFee6Amount;
        private double workFeeTotalAmount;
        private string zsTinge;
        private string zsMilky;
        private string zsEyeClean;
        private double workFeeRetail;
        /// <summary>
        /// Each extra stone group, auxStone2 and auxStone3, keeps its six fields together in the
        /// order Qty, Ct, PerCost, Cost, PerPrice, Amount. The first aux stone group and the main
        /// stone group instead have their PerPrice and Amount fields further up.
        /// </summary>
        private double auxStone2Qty;
        private double auxStone2Ct;
        private double auxStone2PerCost;
        private double auxStone2Cost;
        private double auxStone2PerPrice;
        private double auxStone2Amount;
        private double auxStone3Qty;
        private double auxStone3Ct;
        private double auxStone3PerCost;
        private double auxStone3Cost;
        private double auxStone3PerPrice;
        private double auxStone3Amount;
        private string certificate1Lab;
        private string jewelryType;
        private double zsDiscount;
        /// <summary>
        /// zsDiscount and zsExchangeRate are plain doubles. No discount or currency conversion is
        /// applied to any other field by this class.
        /// </summary>
        private double zsExchangeRate;
        /// <summary>
        /// retailMultiple is the last data field. It is also the last field written by Copy and
        /// compared by Equals.
        /// </summary>
        private double retailMultiple;

		/// <summary>
		/// The edit snapshot and the modified flag are excluded from serialization. A deserialized
		/// instance starts with no open edit and IsModified false.
		/// </summary>
		[NonSerialized]
		private GoodsJewelry bak;
		/// <summary>
		/// Only two places write isModified: OnChange, which sets it to true for field flags, and
		/// the public IsModified setter.
		/// </summary>
		[NonSerialized]
		private bool isModified;
        #endregion

        #region Access
		/// <summary>
		/// Any property change sets this to true. The class itself never clears it, not even on
		/// CancelEdit or Copy, so the caller must reset it after saving.
		/// </summary>
		public bool IsModified { get { return this.isModified; } set { this.isModified = value; } }
		#endregion
		/// <summary>
		/// The three edit flags take 0, 1 and 2. Field flags start at 3 so the two groups never
		/// share a value. A new field should take the next free value, 0x0062.
		/// </summary>
		public enum EventFlag {
			/// <summary>
			/// BeginEdit is pinned to 0, and CancelEdit and EndEdit follow implicitly as 1 and 2.
			/// OnChange identifies these three by name in its switch, so their values must stay
			/// clear of the Fld range.
			/// </summary>
			BeginEdit = 0, CancelEdit, EndEdit,
			/// <summary>
			/// Each field flag is named "Fld" plus the exact property name. OnChange strips the
			/// first three characters to build the PropertyChanged name, so renaming either side
			/// breaks data binding for that property.
			/// </summary>
			FldGoodsId = 0x0003,
			/// <summary>
			/// Field flag values run without gaps from 0x0003 to 0x0061 in field order. That gives
			/// 95 field flags for the 95 data fields, one setter each.
			/// </summary>
			FldTotalPrice = 0x0004,
			FldInWarehouseId = 0x0005,
			FldCertificate1No = 0x0006,
			FldCertificate1Fee = 0x0007,
			FldCertificate2No = 0x0008,
			FldCertificate2Fee = 0x0009,
			/// <summary>
			/// The hex values only fix the order. No code in this class reads a flag's numeric
			/// value; it uses the flag's name in OnChange and its identity in the switch and in
			/// Changed.
			/// </summary>
			FldCol = 0x000A,
			FldJewelrySize = 0x000B,
			FldPurity = 0x000C,
			FldFinishedWeight = 0x000D,
			FldGoldWeight = 0x000E,
			FldGoldPerPrice = 0x000F,
			FldGoldCost = 0x0010,
			FldGoldWastage = 0x0011,
			FldGoldFineness = 0x0012,
			FldMainStoneQty = 0x0013,
			FldMainStoneCt = 0x0014,
			FldMainStonePerCost = 0x0015,
			FldMainStoneCost = 0x0016,
			FldAuxStoneQty = 0x0017,
			FldAuxStoneCt = 0x0018,
			FldAuxStonePerCost = 0x0019,
			FldAuxStoneCost = 0x001A,
			FldWorkFee1 = 0x001B,
			FldWorkFee2 = 0x001C,
			FldWorkFee3 = 0x001D,
			FldWorkFee4 = 0x001E,
			FldWorkFee5 = 0x001F,
			FldWorkFeeTotal = 0x0020,
			FldPurchInBillNo = 0x0021,
			FldPurchInDate = 0x0022,
			FldWholesaleBillNo = 0x0023,
			FldWholesaleBillDate = 0x0024,
			FldWholesaleReturnNo = 0x0025,
			FldWholesaleReturnDate = 0x0026,
			FldMoveBillNo = 0x0027,
			FldMoveBillDate = 0x0028,
			FldRetailBillNo = 0x0029,
			FldRetailBillDate = 0x002A,
			FldRetailReturnNo = 0x002B,
			FldRetailReturnDate = 0x002C,
			FldModifiedBy = 0x002D,
			FldModifiedTime = 0x002E,
			/// <summary>
			/// FldVersion goes through OnChange like any other field flag. A Changed handler can
			/// tell a version stamp from any other edit only by this flag.
			/// </summary>
			FldVersion = 0x002F,
			FldZsShape = 0x0030,
			FldZsWeight = 0x0031,
			FldZsCol = 0x0032,
			FldZsClarity = 0x0033,
			FldZsMeasurement = 0x0034,
			FldZsCut = 0x0035,
			FldZsPolish = 0x0036,
			FldZsSymmetric = 0x0037,
			FldZsFluorescence = 0x0038,
			FldZsWorldPrice = 0x0039,
			FldWorkFee6 = 0x003A,
			FldStyleNo = 0x003B,
			FldRetailDoubleRate = 0x003C,
			FldWholesaleDoubleRate = 0x003D,
			FldCertificate1FeePrice = 0x003E,
			FldCertificate2FeePrice = 0x003F,
			FldGoldPerCost = 0x0040,
			FldGoldAmount = 0x0041,
			FldMainStonePerPrice = 0x0042,
			FldMainStoneAmount = 0x0043,
			FldAuxStonePerPrice = 0x0044,
			FldAuxStoneAmount = 0x0045,
			FldWorkFee1Amount = 0x0046,
			FldWorkFee2Amount = 0x0047,
			FldWorkFee3Amount = 0x0048,
			FldWorkFee4Amount = 0x0049,
			FldWorkFee5Amount = 0x004A,
			FldWorkFee6Amount = 0x004B,
			FldWorkFeeTotalAmount = 0x004C,
			FldZsTinge = 0x004D,
			FldZsMilky = 0x004E,
			FldZsEyeClean = 0x004F,
			FldWorkFeeRetail = 0x0050,
			FldAuxStone2Qty = 0x0051,
			FldAuxStone2Ct = 0x0052,
			FldAuxStone2PerCost = 0x0053,
			FldAuxStone2Cost = 0x0054,
			FldAuxStone2PerPrice = 0x0055,
			FldAuxStone2Amount = 0x0056,
			FldAuxStone3Qty = 0x0057,
			FldAuxStone3Ct = 0x0058,
			FldAuxStone3PerCost = 0x0059,
			FldAuxStone3Cost = 0x005A,
			FldAuxStone3PerPrice = 0x005B,
			FldAuxStone3Amount = 0x005C,
			FldCertificate1Lab = 0x005D,
			FldJewelryType = 0x005E,
			FldZsDiscount = 0x005F,
			FldZsExchangeRate = 0x0060,
			FldRetailMultiple = 0x0061,
			/// <summary>
			/// These members have no explicit value, so they continue after FldRetailMultiple in
			/// the written order: AUX_STONE_AMOUNT is 0x0062, AUX_STONE_COST is 0x0063, and so on.
			/// No setter or edit method in this class passes any of them to OnChange, and their
			/// names do not follow the Fld prefix pattern.
			/// </summary>
			AUX_STONE_AMOUNT, AUX_STONE_COST, AUX_STONE_COST_SUM, AUX_STONE_CT, AUX_STONE_PERPRICE, CERTIFICATION1FEE, CERTIFICATION1FEE_PRICE, CERTIFICATION2FEE, CERTIFICATION2FEE_PRICE, FINISHED_WEIGHT, GOLD_AMOUNT, GOLD_COST, GOLD_PERCOST, GOLD_PERPRICE, GOLD_WAST, GOLD_WEIGHT, MAIN_STONE_AMOUNT, MAIN_STONE_COST, MAIN_STONE_COST_SUM, MAIN_STONE_CT, MAIN_STONE_PERPRICE, WORK_FEE1, WORK_FEE1_AMOUNT, WORK_FEE2, WORK_FEE2_AMOUNT, WORK_FEE3, WORK_FEE3_AMOUNT, WORK_FEE4, WORK_FEE4_AMOUNT, WORK_FEE5, WORK_FEE5_AMOUNT, WORK_FEE6, WORK_FEE6_AMOUNT, WORK_FEE_TOTAL, WORK_FEE_TOTAL_AMOUNT,
		};
		/// <summary>
		/// Receives both edit lifecycle flags and field flags. Handlers that only care about fields
		/// must filter out BeginEdit, CancelEdit and EndEdit.
		/// </summary>
		public delegate void ChangedHandler(GoodsJewelry src, EventFlag flag);
		/// <summary>
		/// The src argument is always the instance that changed. A single handler attached to many
		/// records can therefore tell them apart through src, and can read the new value from it,
		/// because the field is written before the event fires.
		/// </summary>
		public event ChangedHandler Changed = null;
		/// <summary>
		/// PropertyChanged fires only for field flags. Each call names one property, taken from the
		/// flag, and never uses a null or empty name. Listeners therefore get no bulk refresh after
		/// CancelEdit or Copy, which bypass the setters.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged = null;

		#region Property Members
		/// <summary>
		/// String setters trim before comparing, and null stays null. Setting "A01 " over "A01"
		/// raises nothing. A value of "   " is stored as an empty string, which differs from null
		/// and so does raise a change.
		/// </summary>
		public string GoodsId { get { return this.goodsId; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.goodsId, newVal)) { this.goodsId = newVal; OnChange(EventFlag.FldGoodsId);}}}
		/// <summary>
		/// Numeric setters compare through object.Equals, which uses Double.Equals. Setting NaN
		/// over NaN, or -0.0 over 0.0, counts as no change and raises no event.
		/// </summary>
		public double TotalPrice { get { return this.totalPrice; } set { if (!object.Equals(this.totalPrice, value)) { this.totalPrice = value; OnChange(EventFlag.FldTotalPrice);}}}
		/// <summary>
		/// Same pattern as GoodsId: trim, compare with the stored value, and store and notify only
		/// on a difference. The field is written before OnChange, so handlers reading the property
		/// see the new value.
		/// </summary>
		public string InWarehouseId { get { return this.inWarehouseId; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.inWarehouseId, newVal)) { this.inWarehouseId = newVal; OnChange(EventFlag.FldInWarehouseId);}}}
		public string Certificate1No { get { return this.certificate1No; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.certificate1No, newVal)) { this.certificate1No = newVal; OnChange(EventFlag.FldCertificate1No);}}}
		/// <summary>
		/// Each setter passes its own flag to OnChange. If a setter line is copied for a new
		/// property without changing the flag, the wrong property name is reported to bindings and
		/// the new property's change goes unannounced.
		/// </summary>
		public double Certificate1Fee { get { return this.certificate1Fee; } set { if (!object.Equals(this.certificate1Fee, value)) { this.certificate1Fee = value; OnChange(EventFlag.FldCertificate1Fee);}}}
		public string Certificate2No { get { return this.certificate2No; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.certificate2No, newVal)) { this.certificate2No = newVal; OnChange(EventFlag.FldCertificate2No);}}}
		public double Certificate2Fee { get { return this.certificate2Fee; } set { if (!object.Equals(this.certificate2Fee, value)) { this.certificate2Fee = value; OnChange(EventFlag.FldCertificate2Fee);}}}
		public string Col { get { return this.col; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.col, newVal)) { this.col = newVal; OnChange(EventFlag.FldCol);}}}
		public string JewelrySize { get { return this.jewelrySize; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.jewelrySize, newVal)) { this.jewelrySize = newVal; OnChange(EventFlag.FldJewelrySize);}}}
		public string Purity { get { return this.purity; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.purity, newVal)) { this.purity = newVal; OnChange(EventFlag.FldPurity);}}}
		/// <summary>
		/// Weights are stored exactly as given, with no rounding and no sign check. A negative or
		/// zero weight is accepted and raises a change like any other difference.
		/// </summary>
		public double FinishedWeight { get { return this.finishedWeight; } set { if (!object.Equals(this.finishedWeight, value)) { this.finishedWeight = value; OnChange(EventFlag.FldFinishedWeight);}}}
		public double GoldWeight { get { return this.goldWeight; } set { if (!object.Equals(this.goldWeight, value)) { this.goldWeight = value; OnChange(EventFlag.FldGoldWeight);}}}
		public double GoldPerPrice { get { return this.goldPerPrice; } set { if (!object.Equals(this.goldPerPrice, value)) { this.goldPerPrice = value; OnChange(EventFlag.FldGoldPerPrice);}}}
		public double GoldCost { get { return this.goldCost; } set { if (!object.Equals(this.goldCost, value)) { this.goldCost = value; OnChange(EventFlag.FldGoldCost);}}}
		public double GoldWastage { get { return this.goldWastage; } set { if (!object.Equals(this.goldWastage, value)) { this.goldWastage = value; OnChange(EventFlag.FldGoldWastage);}}}
		public string GoldFineness { get { return this.goldFineness; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.goldFineness, newVal)) { this.goldFineness = newVal; OnChange(EventFlag.FldGoldFineness);}}}
		/// <summary>
		/// Quantities are doubles, so a fractional count such as 1.5 is accepted; the setter
		/// performs no integer check.
		/// </summary>
		public double MainStoneQty { get { return this.mainStoneQty; } set { if (!object.Equals(this.mainStoneQty, value)) { this.mainStoneQty = value; OnChange(EventFlag.FldMainStoneQty);}}}
		public double MainStoneCt { get { return this.mainStoneCt; } set { if (!object.Equals(this.mainStoneCt, value)) { this.mainStoneCt = value; OnChange(EventFlag.FldMainStoneCt);}}}
		public double MainStonePerCost { get { return this.mainStonePerCost; } set { if (!object.Equals(this.mainStonePerCost, value)) { this.mainStonePerCost = value; OnChange(EventFlag.FldMainStonePerCost);}}}
		/// <summary>
		/// Setting MainStoneQty, MainStoneCt or MainStonePerCost does not update MainStoneCost, and
		/// setting MainStoneCost does not update the others. Each setter raises only its own flag.
		/// </summary>
		public double MainStoneCost { get { return this.mainStoneCost; } set { if (!object.Equals(this.mainStoneCost, value)) { this.mainStoneCost = value; OnChange(EventFlag.FldMainStoneCost);}}}
		public double AuxStoneQty { get { return this.auxStoneQty; } set { if (!object.Equals(this.auxStoneQty, value)) { this.auxStoneQty = value; OnChange(EventFlag.FldAuxStoneQty);}}}
		public double AuxStoneCt { get { return this.auxStoneCt; } set { if (!object.Equals(this.auxStoneCt, value)) { this.auxStoneCt = value; OnChange(EventFlag.FldAuxStoneCt);}}}
		public double AuxStonePerCost { get { return this.auxStonePerCost; } set { if (!object.Equals(this.auxStonePerCost, value)) { this.auxStonePerCost = value; OnChange(EventFlag.FldAuxStonePerCost);}}}
		public double AuxStoneCost { get { return this.auxStoneCost; } set { if (!object.Equals(this.auxStoneCost, value)) { this.auxStoneCost = value; OnChange(EventFlag.FldAuxStoneCost);}}}
		/// <summary>
		/// The exact comparison means a recalculated fee that differs only by floating-point
		/// rounding counts as a change. For example, 0.1 + 0.2 gives 0.30000000000000004, so
		/// assigning it over a stored 0.3 raises FldWorkFee1 and marks the record modified.
		/// </summary>
		public double WorkFee1 { get { return this.workFee1; } set { if (!object.Equals(this.workFee1, value)) { this.workFee1 = value; OnChange(EventFlag.FldWorkFee1);}}}
		public double WorkFee2 { get { return this.workFee2; } set { if (!object.Equals(this.workFee2, value)) { this.workFee2 = value; OnChange(EventFlag.FldWorkFee2);}}}
		public double WorkFee3 { get { return this.workFee3; } set { if (!object.Equals(this.workFee3, value)) { this.workFee3 = value; OnChange(EventFlag.FldWorkFee3);}}}
		public double WorkFee4 { get { return this.workFee4; } set { if (!object.Equals(this.workFee4, value)) { this.workFee4 = value; OnChange(EventFlag.FldWorkFee4);}}}
		public double WorkFee5 { get { return this.workFee5; } set { if (!object.Equals(this.workFee5, value)) { this.workFee5 = value; OnChange(EventFlag.FldWorkFee5);}}}
		public double WorkFeeTotal { get { return this.workFeeTotal; } set { if (!object.Equals(this.workFeeTotal, value)) { this.workFeeTotal = value; OnChange(EventFlag.FldWorkFeeTotal);}}}
		public string PurchInBillNo { get { return this.purchInBillNo; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.purchInBillNo, newVal)) { this.purchInBillNo = newVal; OnChange(EventFlag.FldPurchInBillNo);}}}
		/// <summary>
		/// DateTime equality compares ticks only, so a value that differs from the stored one only
		/// in Kind raises no event.
		/// </summary>
		public DateTime PurchInDate { get { return this.purchInDate; } set { if (!object.Equals(this.purchInDate, value)) { this.purchInDate = value; OnChange(EventFlag.FldPurchInDate);}}}
		public string WholesaleBillNo { get { return this.wholesaleBillNo; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.wholesaleBillNo, newVal)) { this.wholesaleBillNo = newVal; OnChange(EventFlag.FldWholesaleBillNo);}}}
		/// <summary>
		/// Date setters store the value with its Kind. If only the Kind differs from the stored
		/// value, nothing is written, so the stored Kind stays whatever an earlier assignment left.
		/// </summary>
		public DateTime WholesaleBillDate { get { return this.wholesaleBillDate; } set { if (!object.Equals(this.wholesaleBillDate, value)) { this.wholesaleBillDate = value; OnChange(EventFlag.FldWholesaleBillDate);}}}
		public string WholesaleReturnNo { get { return this.wholesaleReturnNo; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.wholesaleReturnNo, newVal)) { this.wholesaleReturnNo = newVal; OnChange(EventFlag.FldWholesaleReturnNo);}}}
		public DateTime WholesaleReturnDate { get { return this.wholesaleReturnDate; } set { if (!object.Equals(this.wholesaleReturnDate, value)) { this.wholesaleReturnDate = value; OnChange(EventFlag.FldWholesaleReturnDate);}}}
		public string MoveBillNo { get { return this.moveBillNo; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.moveBillNo, newVal)) { this.moveBillNo = newVal; OnChange(EventFlag.FldMoveBillNo);}}}
		public DateTime MoveBillDate { get { return this.moveBillDate; } set { if (!object.Equals(this.moveBillDate, value)) { this.moveBillDate = value; OnChange(EventFlag.FldMoveBillDate);}}}
		public string RetailBillNo { get { return this.retailBillNo; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.retailBillNo, newVal)) { this.retailBillNo = newVal; OnChange(EventFlag.FldRetailBillNo);}}}
		public DateTime RetailBillDate { get { return this.retailBillDate; } set { if (!object.Equals(this.retailBillDate, value)) { this.retailBillDate = value; OnChange(EventFlag.FldRetailBillDate);}}}
		public string RetailReturnNo { get { return this.retailReturnNo; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.retailReturnNo, newVal)) { this.retailReturnNo = newVal; OnChange(EventFlag.FldRetailReturnNo);}}}
		public DateTime RetailReturnDate { get { return this.retailReturnDate; } set { if (!object.Equals(this.retailReturnDate, value)) { this.retailReturnDate = value; OnChange(EventFlag.FldRetailReturnDate);}}}
		/// <summary>
		/// ModifiedBy uses the same trim-and-notify path as any data field. Stamping it while
		/// saving therefore marks the record modified again, unless IsModified is cleared after the
		/// stamp.
		/// </summary>
		public string ModifiedBy { get { return this.modifiedBy; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.modifiedBy, newVal)) { this.modifiedBy = newVal; OnChange(EventFlag.FldModifiedBy);}}}
		/// <summary>
		/// ModifiedTime keeps full tick precision. If a timestamp with coarser precision is
		/// assigned back over a stored value with finer ticks, the two compare unequal and a change
		/// is raised.
		/// </summary>
		public DateTime ModifiedTime { get { return this.modifiedTime; } set { if (!object.Equals(this.modifiedTime, value)) { this.modifiedTime = value; OnChange(EventFlag.FldModifiedTime);}}}
		/// <summary>
		/// Version is stored as a DateTime and takes part in Equals like any other field.
		/// </summary>
		public DateTime Version { get { return this.version; } set { if (!object.Equals(this.version, value)) { this.version = value; OnChange(EventFlag.FldVersion);}}}
		/// <summary>
		/// String comparison here is ordinal and case-sensitive, so "Round" and "round" are
		/// different values, and switching between them raises a change.
		/// </summary>
		public string ZsShape { get { return this.zsShape; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsShape, newVal)) { this.zsShape = newVal; OnChange(EventFlag.FldZsShape);}}}
		public double ZsWeight { get { return this.zsWeight; } set { if (!object.Equals(this.zsWeight, value)) { this.zsWeight = value; OnChange(EventFlag.FldZsWeight);}}}
		public string ZsCol { get { return this.zsCol; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsCol, newVal)) { this.zsCol = newVal; OnChange(EventFlag.FldZsCol);}}}
		public string ZsClarity { get { return this.zsClarity; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsClarity, newVal)) { this.zsClarity = newVal; OnChange(EventFlag.FldZsClarity);}}}
		public string ZsMeasurement { get { return this.zsMeasurement; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsMeasurement, newVal)) { this.zsMeasurement = newVal; OnChange(EventFlag.FldZsMeasurement);}}}
		public string ZsCut { get { return this.zsCut; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsCut, newVal)) { this.zsCut = newVal; OnChange(EventFlag.FldZsCut);}}}
		public string ZsPolish { get { return this.zsPolish; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsPolish, newVal)) { this.zsPolish = newVal; OnChange(EventFlag.FldZsPolish);}}}
		public string ZsSymmetric { get { return this.zsSymmetric; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsSymmetric, newVal)) { this.zsSymmetric = newVal; OnChange(EventFlag.FldZsSymmetric);}}}
		public string ZsFluorescence { get { return this.zsFluorescence; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsFluorescence, newVal)) { this.zsFluorescence = newVal; OnChange(EventFlag.FldZsFluorescence);}}}
		public double ZsWorldPrice { get { return this.zsWorldPrice; } set { if (!object.Equals(this.zsWorldPrice, value)) { this.zsWorldPrice = value; OnChange(EventFlag.FldZsWorldPrice);}}}
		public double WorkFee6 { get { return this.workFee6; } set { if (!object.Equals(this.workFee6, value)) { this.workFee6 = value; OnChange(EventFlag.FldWorkFee6);}}}
		public string StyleNo { get { return this.styleNo; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.styleNo, newVal)) { this.styleNo = newVal; OnChange(EventFlag.FldStyleNo);}}}
		/// <summary>
		/// Rates and multiples accept any double, including zero and negative numbers. Nothing in
		/// this class divides by them, so a zero is stored without error.
		/// </summary>
		public double RetailDoubleRate { get { return this.retailDoubleRate; } set { if (!object.Equals(this.retailDoubleRate, value)) { this.retailDoubleRate = value; OnChange(EventFlag.FldRetailDoubleRate);}}}
		public double WholesaleDoubleRate { get { return this.wholesaleDoubleRate; } set { if (!object.Equals(this.wholesaleDoubleRate, value)) { this.wholesaleDoubleRate = value; OnChange(EventFlag.FldWholesaleDoubleRate);}}}
		public double Certificate1FeePrice { get { return this.certificate1FeePrice; } set { if (!object.Equals(this.certificate1FeePrice, value)) { this.certificate1FeePrice = value; OnChange(EventFlag.FldCertificate1FeePrice);}}}
		public double Certificate2FeePrice { get { return this.certificate2FeePrice; } set { if (!object.Equals(this.certificate2FeePrice, value)) { this.certificate2FeePrice = value; OnChange(EventFlag.FldCertificate2FeePrice);}}}
		public double GoldPerCost { get { return this.goldPerCost; } set { if (!object.Equals(this.goldPerCost, value)) { this.goldPerCost = value; OnChange(EventFlag.FldGoldPerCost);}}}
		public double GoldAmount { get { return this.goldAmount; } set { if (!object.Equals(this.goldAmount, value)) { this.goldAmount = value; OnChange(EventFlag.FldGoldAmount);}}}
		public double MainStonePerPrice { get { return this.mainStonePerPrice; } set { if (!object.Equals(this.mainStonePerPrice, value)) { this.mainStonePerPrice = value; OnChange(EventFlag.FldMainStonePerPrice);}}}
		public double MainStoneAmount { get { return this.mainStoneAmount; } set { if (!object.Equals(this.mainStoneAmount, value)) { this.mainStoneAmount = value; OnChange(EventFlag.FldMainStoneAmount);}}}
		public double AuxStonePerPrice { get { return this.auxStonePerPrice; } set { if (!object.Equals(this.auxStonePerPrice, value)) { this.auxStonePerPrice = value; OnChange(EventFlag.FldAuxStonePerPrice);}}}
		public double AuxStoneAmount { get { return this.auxStoneAmount; } set { if (!object.Equals(this.auxStoneAmount, value)) { this.auxStoneAmount = value; OnChange(EventFlag.FldAuxStoneAmount);}}}
		public double WorkFee1Amount { get { return this.workFee1Amount; } set { if (!object.Equals(this.workFee1Amount, value)) { this.workFee1Amount = value; OnChange(EventFlag.FldWorkFee1Amount);}}}
		public double WorkFee2Amount { get { return this.workFee2Amount; } set { if (!object.Equals(this.workFee2Amount, value)) { this.workFee2Amount = value; OnChange(EventFlag.FldWorkFee2Amount);}}}
		public double WorkFee3Amount { get { return this.workFee3Amount; } set { if (!object.Equals(this.workFee3Amount, value)) { this.workFee3Amount = value; OnChange(EventFlag.FldWorkFee3Amount);}}}
		public double WorkFee4Amount { get { return this.workFee4Amount; } set { if (!object.Equals(this.workFee4Amount, value)) { this.workFee4Amount = value; OnChange(EventFlag.FldWorkFee4Amount);}}}
		public double WorkFee5Amount { get { return this.workFee5Amount; } set { if (!object.Equals(this.workFee5Amount, value)) { this.workFee5Amount = value; OnChange(EventFlag.FldWorkFee5Amount);}}}
		public double WorkFee6Amount { get { return this.workFee6Amount; } set { if (!object.Equals(this.workFee6Amount, value)) { this.workFee6Amount = value; OnChange(EventFlag.FldWorkFee6Amount);}}}
		public double WorkFeeTotalAmount { get { return this.workFeeTotalAmount; } set { if (!object.Equals(this.workFeeTotalAmount, value)) { this.workFeeTotalAmount = value; OnChange(EventFlag.FldWorkFeeTotalAmount);}}}
		public string ZsTinge { get { return this.zsTinge; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsTinge, newVal)) { this.zsTinge = newVal; OnChange(EventFlag.FldZsTinge);}}}
		public string ZsMilky { get { return this.zsMilky; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsMilky, newVal)) { this.zsMilky = newVal; OnChange(EventFlag.FldZsMilky);}}}
		public string ZsEyeClean { get { return this.zsEyeClean; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.zsEyeClean, newVal)) { this.zsEyeClean = newVal; OnChange(EventFlag.FldZsEyeClean);}}}
		public double WorkFeeRetail { get { return this.workFeeRetail; } set { if (!object.Equals(this.workFeeRetail, value)) { this.workFeeRetail = value; OnChange(EventFlag.FldWorkFeeRetail);}}}
		public double AuxStone2Qty { get { return this.auxStone2Qty; } set { if (!object.Equals(this.auxStone2Qty, value)) { this.auxStone2Qty = value; OnChange(EventFlag.FldAuxStone2Qty);}}}
		public double AuxStone2Ct { get { return this.auxStone2Ct; } set { if (!object.Equals(this.auxStone2Ct, value)) { this.auxStone2Ct = value; OnChange(EventFlag.FldAuxStone2Ct);}}}
		public double AuxStone2PerCost { get { return this.auxStone2PerCost; } set { if (!object.Equals(this.auxStone2PerCost, value)) { this.auxStone2PerCost = value; OnChange(EventFlag.FldAuxStone2PerCost);}}}
		public double AuxStone2Cost { get { return this.auxStone2Cost; } set { if (!object.Equals(this.auxStone2Cost, value)) { this.auxStone2Cost = value; OnChange(EventFlag.FldAuxStone2Cost);}}}
		public double AuxStone2PerPrice { get { return this.auxStone2PerPrice; } set { if (!object.Equals(this.auxStone2PerPrice, value)) { this.auxStone2PerPrice = value; OnChange(EventFlag.FldAuxStone2PerPrice);}}}
		public double AuxStone2Amount { get { return this.auxStone2Amount; } set { if (!object.Equals(this.auxStone2Amount, value)) { this.auxStone2Amount = value; OnChange(EventFlag.FldAuxStone2Amount);}}}
		public double AuxStone3Qty { get { return this.auxStone3Qty; } set { if (!object.Equals(this.auxStone3Qty, value)) { this.auxStone3Qty = value; OnChange(EventFlag.FldAuxStone3Qty);}}}
		public double AuxStone3Ct { get { return this.auxStone3Ct; } set { if (!object.Equals(this.auxStone3Ct, value)) { this.auxStone3Ct = value; OnChange(EventFlag.FldAuxStone3Ct);}}}
		public double AuxStone3PerCost { get { return this.auxStone3PerCost; } set { if (!object.Equals(this.auxStone3PerCost, value)) { this.auxStone3PerCost = value; OnChange(EventFlag.FldAuxStone3PerCost);}}}
		public double AuxStone3Cost { get { return this.auxStone3Cost; } set { if (!object.Equals(this.auxStone3Cost, value)) { this.auxStone3Cost = value; OnChange(EventFlag.FldAuxStone3Cost);}}}
		public double AuxStone3PerPrice { get { return this.auxStone3PerPrice; } set { if (!object.Equals(this.auxStone3PerPrice, value)) { this.auxStone3PerPrice = value; OnChange(EventFlag.FldAuxStone3PerPrice);}}}
		public double AuxStone3Amount { get { return this.auxStone3Amount; } set { if (!object.Equals(this.auxStone3Amount, value)) { this.auxStone3Amount = value; OnChange(EventFlag.FldAuxStone3Amount);}}}
		/// <summary>
		/// Certificate1Lab has no counterpart for the second certificate; only certificate 1 stores
		/// a lab value.
		/// </summary>
		public string Certificate1Lab { get { return this.certificate1Lab; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.certificate1Lab, newVal)) { this.certificate1Lab = newVal; OnChange(EventFlag.FldCertificate1Lab);}}}
		public string JewelryType { get { return this.jewelryType; } set { string newVal = (value == null ? null : value.Trim()); if (!object.Equals(this.jewelryType, newVal)) { this.jewelryType = newVal; OnChange(EventFlag.FldJewelryType);}}}
		public double ZsDiscount { get { return this.zsDiscount; } set { if (!object.Equals(this.zsDiscount, value)) { this.zsDiscount = value; OnChange(EventFlag.FldZsDiscount);}}}
		public double ZsExchangeRate { get { return this.zsExchangeRate; } set { if (!object.Equals(this.zsExchangeRate, value)) { this.zsExchangeRate = value; OnChange(EventFlag.FldZsExchangeRate);}}}
		/// <summary>
		/// Every property in this region has one of three shapes: string, double or DateTime. None
		/// of them checks range or length; the only length rules are in Verify.
		/// </summary>
		public double RetailMultiple { get { return this.retailMultiple; } set { if (!object.Equals(this.retailMultiple, value)) { this.retailMultiple = value; OnChange(EventFlag.FldRetailMultiple);}}}
		#endregion

		#region Verify

		/// <summary>
		/// Shortcut for callers that only need the message. The name of the offending property is
		/// discarded.
		/// </summary>
		public bool Verify(out string err) {
			// Delegates to the two-argument overload, so both forms accept and reject exactly the
			// same records and return the same message.
			string property;
			return Verify(out property, out err);
		}

		/// <summary>
		/// Checks only the five bill numbers below, each allowed at most 30 characters. Exactly 30
		/// passes and 31 fails. Checks run in the order written and the first failure wins, so with
		/// two long numbers only WholesaleBillNo is reported. Lengths are measured after the
		/// setters have trimmed.
		/// </summary>
		public bool Verify(out string property, out string err) {
			// On failure, property holds the public property name, usable for locating a bound
			// control, and err starts with the column name.
			if (this.wholesaleBillNo != null && this.wholesaleBillNo.Length > 30) { err = "wholesale_bill_no 长度溢出"; property = "WholesaleBillNo"; return false;}
			// Each test is guarded by a null check. A bill number that was never set, or was set
			// to null, passes; only non-null strings are measured.
			if (this.wholesaleReturnNo != null && this.wholesaleReturnNo.Length > 30) { err = "wholesale_return_no 长度溢出"; property = "WholesaleReturnNo"; return false;}
			// Length counts UTF-16 code units after trimming. A 30-character number entered with a
			// trailing space passes, because the setter stores only the 30 characters. A character
			// outside the Basic Multilingual Plane counts as two.
			if (this.moveBillNo != null && this.moveBillNo.Length > 30) { err = "move_bill_no 长度溢出"; property = "MoveBillNo"; return false;}
			if (this.retailBillNo != null && this.retailBillNo.Length > 30) { err = "retail_bill_no 长度溢出"; property = "RetailBillNo"; return false;}
			// RetailReturnNo is the last check. PurchInBillNo, GoodsId and every other string
			// field are not length-checked here, so overlong values in them pass Verify.
			if (this.retailReturnNo != null && this.retailReturnNo.Length > 30) { err = "retail_return_no 长度溢出"; property = "RetailReturnNo"; return false;}
			// Both out values are null on success, so callers can test err for null instead of the
			// return value.
			property = null;
			err = null;
			return true;
		}
		#endregion

		#region Basic Opterations
		/// <summary>
		/// Returns a new instance holding the same field values. Event subscribers, the edit
		/// snapshot and IsModified are not carried over, so the duplicate starts unmodified and
		/// with no listeners.
		/// </summary>
		public GoodsJewelry Copy() { 
			// The class declares no constructor, so the implicit parameterless one is used. dup
			// starts with default field values before Copy overwrites them.
			GoodsJewelry dup = new GoodsJewelry();
			// The argument of Copy is the source: this call writes the current instance's values
			// into dup, not the other way round.
			dup.Copy(this);
			return dup;
		}
		/// <summary>
		/// Overwrites every data field directly, bypassing the setters. No PropertyChanged or
		/// Changed is raised and IsModified is left untouched. A null src throws
		/// NullReferenceException before any field is written.
		/// </summary>
		public void Copy(GoodsJewelry src) {
			// Assignments go straight to the backing fields, so values are taken exactly as src
			// holds them, with no trimming and no change check. String references end up shared
			// with src; strings are immutable, so a later edit on either instance replaces the
			// reference rather than altering shared text.
			this.goodsId = src.goodsId;
			// Passing this instance as src assigns each field to itself and changes nothing.
			this.totalPrice = src.totalPrice;
			this.inWarehouseId = src.inWarehouseId;
			this.certificate1No = src.certificate1No;
			this.certificate1Fee = src.certificate1Fee;
			this.certificate2No = src.certificate2No;
			this.certificate2Fee = src.certificate2Fee;
			this.col = src.col;
			this.jewelrySize = src.jewelrySize;
			this.purity = src.purity;
			this.finishedWeight = src.finishedWeight;
			this.goldWeight = src.goldWeight;
			this.goldPerPrice = src.goldPerPrice;
			this.goldCost = src.goldCost;
			this.goldWastage = src.goldWastage;
			this.goldFineness = src.goldFineness;
			this.mainStoneQty = src.mainStoneQty;
			this.mainStoneCt = src.mainStoneCt;
			this.mainStonePerCost = src.mainStonePerCost;
			this.mainStoneCost = src.mainStoneCost;
			this.auxStoneQty = src.auxStoneQty;
			this.auxStoneCt = src.auxStoneCt;
			this.auxStonePerCost = src.auxStonePerCost;
			this.auxStoneCost = src.auxStoneCost;
			this.workFee1 = src.workFee1;
			this.workFee2 = src.workFee2;
			this.workFee3 = src.workFee3;
			this.workFee4 = src.workFee4;
			this.workFee5 = src.workFee5;
			this.workFeeTotal = src.workFeeTotal;
			this.purchInBillNo = src.purchInBillNo;
			// DateTime is a value type, so each date is copied by value, Kind included.
			this.purchInDate = src.purchInDate;
			this.wholesaleBillNo = src.wholesaleBillNo;
			this.wholesaleBillDate = src.wholesaleBillDate;
			this.wholesaleReturnNo = src.wholesaleReturnNo;
			this.wholesaleReturnDate = src.wholesaleReturnDate;
			this.moveBillNo = src.moveBillNo;
			this.moveBillDate = src.moveBillDate;
			this.retailBillNo = src.retailBillNo;
			this.retailBillDate = src.retailBillDate;
			this.retailReturnNo = src.retailReturnNo;
			this.retailReturnDate = src.retailReturnDate;
			this.modifiedBy = src.modifiedBy;
			this.modifiedTime = src.modifiedTime;
			// version is copied like any other field. After CancelEdit the record carries the
			// version it had at BeginEdit, even if Version was updated during the edit.
			this.version = src.version;
			this.zsShape = src.zsShape;
			this.zsWeight = src.zsWeight;
			this.zsCol = src.zsCol;
			this.zsClarity = src.zsClarity;
			this.zsMeasurement = src.zsMeasurement;
			this.zsCut = src.zsCut;
			this.zsPolish = src.zsPolish;
			this.zsSymmetric = src.zsSymmetric;
			this.zsFluorescence = src.zsFluorescence;
			this.zsWorldPrice = src.zsWorldPrice;
			this.workFee6 = src.workFee6;
			this.styleNo = src.styleNo;
			this.retailDoubleRate = src.retailDoubleRate;
			this.wholesaleDoubleRate = src.wholesaleDoubleRate;
			this.certificate1FeePrice = src.certificate1FeePrice;
			this.certificate2FeePrice = src.certificate2FeePrice;
			this.goldPerCost = src.goldPerCost;
			this.goldAmount = src.goldAmount;
			this.mainStonePerPrice = src.mainStonePerPrice;
			this.mainStoneAmount = src.mainStoneAmount;
			this.auxStonePerPrice = src.auxStonePerPrice;
			this.auxStoneAmount = src.auxStoneAmount;
			this.workFee1Amount = src.workFee1Amount;
			this.workFee2Amount = src.workFee2Amount;
			this.workFee3Amount = src.workFee3Amount;
			this.workFee4Amount = src.workFee4Amount;
			this.workFee5Amount = src.workFee5Amount;
			this.workFee6Amount = src.workFee6Amount;
			this.workFeeTotalAmount = src.workFeeTotalAmount;
			this.zsTinge = src.zsTinge;
			this.zsMilky = src.zsMilky;
			this.zsEyeClean = src.zsEyeClean;
			this.workFeeRetail = src.workFeeRetail;
			// The auxStone2 and auxStone3 groups are copied one field at a time like the rest.
			// There is no shared helper, so each of their twelve fields must appear here.
			this.auxStone2Qty = src.auxStone2Qty;
			this.auxStone2Ct = src.auxStone2Ct;
			this.auxStone2PerCost = src.auxStone2PerCost;
			this.auxStone2Cost = src.auxStone2Cost;
			this.auxStone2PerPrice = src.auxStone2PerPrice;
			this.auxStone2Amount = src.auxStone2Amount;
			this.auxStone3Qty = src.auxStone3Qty;
			this.auxStone3Ct = src.auxStone3Ct;
			this.auxStone3PerCost = src.auxStone3PerCost;
			this.auxStone3Cost = src.auxStone3Cost;
			this.auxStone3PerPrice = src.auxStone3PerPrice;
			this.auxStone3Amount = src.auxStone3Amount;
			this.certificate1Lab = src.certificate1Lab;
			this.jewelryType = src.jewelryType;
			this.zsDiscount = src.zsDiscount;
			this.zsExchangeRate = src.zsExchangeRate;
			// If a field is added to the class but not to this list, it keeps its edited value
			// through CancelEdit, and a duplicate made by Copy() carries that field's default
			// instead of the source value.
			this.retailMultiple = src.retailMultiple;
		}
		/// <summary>
		/// Only the first call takes a snapshot. Repeated BeginEdit calls before EndEdit or
		/// CancelEdit are ignored, so a nested edit cannot overwrite the original state. The
		/// notification fires only when a snapshot is actually taken.
		/// </summary>
		void IEditableObject.BeginEdit() {
			// bak also marks an open edit: non-null means an edit is in progress, and EndEdit and
			// CancelEdit test the same condition.
			if (this.bak == null) {
				// The snapshot must be taken before any property is edited, because CancelEdit
				// restores exactly this copy.
				this.bak = this.Copy();
				// The notification is raised after bak is assigned. A Changed handler that itself
				// calls BeginEdit therefore finds the snapshot present and returns without taking
				// another.
				OnChange(EventFlag.BeginEdit);
			}
		}
		/// <summary>
		/// Restores all fields from the snapshot in one step without per-property notifications.
		/// Bound views learn of the rollback only through the CancelEdit flag on Changed.
		/// IsModified stays true if any property was set during the edit.
		/// </summary>
		void IEditableObject.CancelEdit() {
			if (this.bak != null) {
				// This writes bak's fields back into this instance through the field-level Copy,
				// so none of the setters run and no per-field flags are raised.
				this.Copy(this.bak);
				// Clearing the snapshot after restoring ends the edit, so a second CancelEdit, or
				// a later EndEdit, does nothing.
				this.bak = null;
				// OnChange with an edit flag leaves isModified alone, so the rollback itself never
				// sets the modified flag. Any true value comes from setters called during the
				// edit.
				OnChange(EventFlag.CancelEdit);
			}
		}
		/// <summary>
		/// Keeps the current values and only drops the snapshot. Without an open edit this is a
		/// no-op and raises nothing.
		/// </summary>
		void IEditableObject.EndEdit() {
			if (this.bak != null) {
				// Dropping the snapshot is the whole commit, because the setters already wrote the
				// new values into the fields during the edit.
				this.bak = null;
				// Handlers receive EndEdit after bak is cleared. Calling BeginEdit from inside
				// such a handler starts a fresh edit with a new snapshot.
				OnChange(EventFlag.EndEdit);
			}
		}
		/// <summary>
		/// Central notification point. Field flags mark the record modified and raise
		/// PropertyChanged. Edit flags only raise Changed. Changed fires after PropertyChanged for
		/// every flag.
		/// </summary>
		protected void OnChange(EventFlag flag) {
			// The switch only decides whether the flag counts as a field change. Any flag that is
			// not one of the three edit flags falls into the default branch.
			switch (flag) {
				case EventFlag.BeginEdit:
				case EventFlag.CancelEdit:
				case EventFlag.EndEdit:
					break;
				default:
					// isModified is set before either event fires, so handlers that read
					// IsModified already see true.
					this.isModified = true;
					// The property name is the flag name minus its "Fld" prefix. For example,
					// FldTotalPrice becomes "TotalPrice". The edit flags never reach this line, so
					// their names are never cut.
					if (this.PropertyChanged != null)
						this.PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
					break;
			}
			// Handlers are invoked on the thread that changed the value. Changed is raised even
			// for the edit flags, unlike PropertyChanged.
			if (this.Changed != null)
				this.Changed(this, flag);
		}
		/// <summary>
		/// Value equality over every data field, including ModifiedBy, ModifiedTime and Version.
		/// Two copies of the same item therefore differ once either is saved with a new timestamp.
		/// Event subscribers, the snapshot and IsModified are ignored.
		/// </summary>
		public override bool Equals(object o) {
			// The class defines no == operator. == between two GoodsJewelry variables therefore
			// still compares references, and only Equals compares the fields.
			if (o == null)
				return false;
			// A derived instance passes this test and is compared on these fields only.
			if (!(o is GoodsJewelry))
				return false;
			// The as cast cannot return null here because the is test above has already rejected
			// other types. The comparison that follows stops at the first differing field in
			// declaration order, so records with different goodsId values return false after one
			// comparison.
			GoodsJewelry t = o as GoodsJewelry;
			// Strings are compared after setter trimming, so values that differ only in
			// surrounding spaces compare equal. Doubles use Double.Equals, so NaN equals NaN.
			return	object.Equals(this.goodsId, t.goodsId)
			&& object.Equals(this.totalPrice, t.totalPrice)
			&& object.Equals(this.inWarehouseId, t.inWarehouseId)
			&& object.Equals(this.certificate1No, t.certificate1No)
			&& object.Equals(this.certificate1Fee, t.certificate1Fee)
			&& object.Equals(this.certificate2No, t.certificate2No)
			&& object.Equals(this.certificate2Fee, t.certificate2Fee)
			&& object.Equals(this.col, t.col)
			&& object.Equals(this.jewelrySize, t.jewelrySize)
			&& object.Equals(this.purity, t.purity)
			&& object.Equals(this.finishedWeight, t.finishedWeight)
			&& object.Equals(this.goldWeight, t.goldWeight)
			&& object.Equals(this.goldPerPrice, t.goldPerPrice)
			&& object.Equals(this.goldCost, t.goldCost)
			&& object.Equals(this.goldWastage, t.goldWastage)
			&& object.Equals(this.goldFineness, t.goldFineness)
			&& object.Equals(this.mainStoneQty, t.mainStoneQty)
			&& object.Equals(this.mainStoneCt, t.mainStoneCt)
			&& object.Equals(this.mainStonePerCost, t.mainStonePerCost)
			&& object.Equals(this.mainStoneCost, t.mainStoneCost)
			&& object.Equals(this.auxStoneQty, t.auxStoneQty)
			&& object.Equals(this.auxStoneCt, t.auxStoneCt)
			&& object.Equals(this.auxStonePerCost, t.auxStonePerCost)
			&& object.Equals(this.auxStoneCost, t.auxStoneCost)
			&& object.Equals(this.workFee1, t.workFee1)
			&& object.Equals(this.workFee2, t.workFee2)
			&& object.Equals(this.workFee3, t.workFee3)
			&& object.Equals(this.workFee4, t.workFee4)
			&& object.Equals(this.workFee5, t.workFee5)
			&& object.Equals(this.workFeeTotal, t.workFeeTotal)
			&& object.Equals(this.purchInBillNo, t.purchInBillNo)
			&& object.Equals(this.purchInDate, t.purchInDate)
			&& object.Equals(this.wholesaleBillNo, t.wholesaleBillNo)
			&& object.Equals(this.wholesaleBillDate, t.wholesaleBillDate)
			&& object.Equals(this.wholesaleReturnNo, t.wholesaleReturnNo)
			&& object.Equals(this.wholesaleReturnDate, t.wholesaleReturnDate)
			&& object.Equals(this.moveBillNo, t.moveBillNo)
			&& object.Equals(this.moveBillDate, t.moveBillDate)
			&& object.Equals(this.retailBillNo, t.retailBillNo)
			&& object.Equals(this.retailBillDate, t.retailBillDate)
			&& object.Equals(this.retailReturnNo, t.retailReturnNo)
			&& object.Equals(this.retailReturnDate, t.retailReturnDate)
			&& object.Equals(this.modifiedBy, t.modifiedBy)
			&& object.Equals(this.modifiedTime, t.modifiedTime)
			&& object.Equals(this.version, t.version)
			&& object.Equals(this.zsShape, t.zsShape)
			&& object.Equals(this.zsWeight, t.zsWeight)
			&& object.Equals(this.zsCol, t.zsCol)
			&& object.Equals(this.zsClarity, t.zsClarity)
			&& object.Equals(this.zsMeasurement, t.zsMeasurement)
			&& object.Equals(this.zsCut, t.zsCut)
			&& object.Equals(this.zsPolish, t.zsPolish)
			&& object.Equals(this.zsSymmetric, t.zsSymmetric)
			&& object.Equals(this.zsFluorescence, t.zsFluorescence)
			&& object.Equals(this.zsWorldPrice, t.zsWorldPrice)
			&& object.Equals(this.workFee6, t.workFee6)
			&& object.Equals(this.styleNo, t.styleNo)
			&& object.Equals(this.retailDoubleRate, t.retailDoubleRate)
			&& object.Equals(this.wholesaleDoubleRate, t.wholesaleDoubleRate)
			&& object.Equals(this.certificate1FeePrice, t.certificate1FeePrice)
			&& object.Equals(this.certificate2FeePrice, t.certificate2FeePrice)
			&& object.Equals(this.goldPerCost, t.goldPerCost)
			&& object.Equals(this.goldAmount, t.goldAmount)
			&& object.Equals(this.mainStonePerPrice, t.mainStonePerPrice)
			&& object.Equals(this.mainStoneAmount, t.mainStoneAmount)
			&& object.Equals(this.auxStonePerPrice, t.auxStonePerPrice)
			&& object.Equals(this.auxStoneAmount, t.auxStoneAmount)
			&& object.Equals(this.workFee1Amount, t.workFee1Amount)
			&& object.Equals(this.workFee2Amount, t.workFee2Amount)
			&& object.Equals(this.workFee3Amount, t.workFee3Amount)
			&& object.Equals(this.workFee4Amount, t.workFee4Amount)
			&& object.Equals(this.workFee5Amount, t.workFee5Amount)
			&& object.Equals(this.workFee6Amount, t.workFee6Amount)
			&& object.Equals(this.workFeeTotalAmount, t.workFeeTotalAmount)
			&& object.Equals(this.zsTinge, t.zsTinge)
			&& object.Equals(this.zsMilky, t.zsMilky)
			&& object.Equals(this.zsEyeClean, t.zsEyeClean)
			&& object.Equals(this.workFeeRetail, t.workFeeRetail)
			&& object.Equals(this.auxStone2Qty, t.auxStone2Qty)
			&& object.Equals(this.auxStone2Ct, t.auxStone2Ct)
			&& object.Equals(this.auxStone2PerCost, t.auxStone2PerCost)
			&& object.Equals(this.auxStone2Cost, t.auxStone2Cost)
			&& object.Equals(this.auxStone2PerPrice, t.auxStone2PerPrice)
			&& object.Equals(this.auxStone2Amount, t.auxStone2Amount)
			&& object.Equals(this.auxStone3Qty, t.auxStone3Qty)
			&& object.Equals(this.auxStone3Ct, t.auxStone3Ct)
			&& object.Equals(this.auxStone3PerCost, t.auxStone3PerCost)
			&& object.Equals(this.auxStone3Cost, t.auxStone3Cost)
			&& object.Equals(this.auxStone3PerPrice, t.auxStone3PerPrice)
			&& object.Equals(this.auxStone3Amount, t.auxStone3Amount)
			&& object.Equals(this.certificate1Lab, t.certificate1Lab)
			&& object.Equals(this.jewelryType, t.jewelryType)
			&& object.Equals(this.zsDiscount, t.zsDiscount)
			&& object.Equals(this.zsExchangeRate, t.zsExchangeRate)
			&& object.Equals(this.retailMultiple, t.retailMultiple);
		}
		/// <summary>
		/// Hashes only GoodsId. This stays consistent with Equals because equal instances always
		/// share GoodsId. A null GoodsId hashes to 0, and changing GoodsId on an instance held in a
		/// hashed collection makes it unreachable there.
		/// </summary>
		public override int GetHashCode() {
			// string.GetHashCode is used, so the hash of a given GoodsId can differ from one
			// process to another and is not suited to storage. Records that share a GoodsId but
			// differ in other fields get the same hash while not being Equal, so many of them in
			// one hashed collection share a bucket.
			return (this.goodsId == null ? 0 : this.goodsId.GetHashCode());
		}
		#endregion
	}
}
