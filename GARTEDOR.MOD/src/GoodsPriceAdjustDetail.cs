/*
 * Holds one line of a price-adjustment bill, tying a goods item to its original, adjusted and
 * difference prices plus weight, stone and certificate values, as an editable, observable record.
 * Setters trim strings, ignore assignments equal to the current value, and report each real change
 * through OnChange, which marks the record modified and raises PropertyChanged then Changed.
 * IEditableObject support keeps one snapshot in bak: BeginEdit takes it with Copy, CancelEdit
 * restores it through Copy(src) without per-field events, and EndEdit discards it. Equality covers
 * every data field, while hashing rests on DetailId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// OnChange derives property names from EventFlag member names, so each Fld member must match
    /// its property exactly after the prefix.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.GoodsPriceAdjustDetail")]
    public class GoodsPriceAdjustDetail : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// All prices, weights, counts and fees are doubles; nothing in this class derives one from
        /// another, so DiffPrice, AdjustedPrice and OriginalPrice are each set independently.
        /// </summary>
        private double adjustedPrice;
        private double auxStoneCtOfJ;
        private double auxStoneQtyOfJ;
        private string barcodeOfG;
        /// <summary>
        /// BillId here is a plain string with no link to any header object; keeping it in step with
        /// the header is left to callers.
        /// </summary>
        private string billId;
        private double certificate1FeeOfJ;
        private string certificate1NoOfJ;
        private string colOfJ;
        /// <summary>
        /// Only DetailId feeds GetHashCode, so it should stay fixed while the record is a key in a
        /// hash-based collection.
        /// </summary>
        private string detailId;
        private double diffPrice;
        private double finishedWeightOfJ;
        private string goldFinenessOfJ;
        private double goldWeightOfJ;
        private string goodsDescOfG;
        private string goodsId;
        private string goodsNameOfG;
        private string goodsNoOfG;
        private double hangPriceOfG;
        private bool isLow;
        private string jewelrySizeOfJ;
        private double mainStoneCtOfJ;
        private double mainStoneQtyOfJ;
        private double originalPrice;
        private string purityOfJ;
        private string remark;
        private double supplierMinPrice;
        private double totalPriceOfJ;
        private DateTime version;
        /// <summary>
        /// Snapshot used by the edit methods; null means no edit is open. Marked, like isModified,
        /// so serialization skips it.
        /// </summary>
        [NonSerialized]
        private GoodsPriceAdjustDetail bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Internally only OnChange sets this, and only to true; CancelEdit restores values but
        /// leaves it true, so callers clear it through this setter.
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
        /// Handlers get every OnChange flag, edit steps included, with the record as src.
        /// </summary>
        public delegate void ChangedHandler(GoodsPriceAdjustDetail src, EventFlag flag);

        /// <summary>
        /// Members from FldAdjustedPrice on map to property names by dropping three characters.
        /// SetGoodsNoOfG also has a three-character prefix, so passing it to OnChange would report
        /// the name "GoodsNoOfG" as well.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAdjustedPrice,FldAuxStoneCtOfJ,FldAuxStoneQtyOfJ,FldBarcodeOfG,FldBillId,FldCertificate1FeeOfJ,FldCertificate1NoOfJ,FldColOfJ,FldDetailId,FldDiffPrice,FldFinishedWeightOfJ,FldGoldFinenessOfJ,FldGoldWeightOfJ,FldGoodsDescOfG,FldGoodsId,FldGoodsNameOfG,FldGoodsNoOfG,FldHangPriceOfG,FldIsLow,FldJewelrySizeOfJ,FldMainStoneCtOfJ,FldMainStoneQtyOfJ,FldOriginalPrice,FldPurityOfJ,FldRemark,FldSupplierMinPrice,FldTotalPriceOfJ,FldVersion,SetGoodsNoOfG
        }

        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, with the name OnChange derives from the flag.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// Boxed comparison through object.Equals: assigning 10.5 when the field holds 10.5 raises
        /// nothing, and NaN compares equal to NaN, so repeated NaN assignments raise a single
        /// event.
        /// </summary>
        public double AdjustedPrice
        {
            get { return adjustedPrice; }
            set
            {
                double v = value;
                if (!object.Equals(adjustedPrice, v))
                {
                    adjustedPrice = v;
                    OnChange(EventFlag.FldAdjustedPrice);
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
        /// Strings are trimmed before comparing, so " B100 " against a stored "B100" is no change;
        /// null is kept as null rather than trimmed.
        /// </summary>
        public string BarcodeOfG
        {
            get { return barcodeOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcodeOfG, v))
                {
                    barcodeOfG = v;
                    OnChange(EventFlag.FldBarcodeOfG);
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
        /// Stored as given, like the other prices; setting AdjustedPrice or OriginalPrice never
        /// updates it.
        /// </summary>
        public double DiffPrice
        {
            get { return diffPrice; }
            set
            {
                double v = value;
                if (!object.Equals(diffPrice, v))
                {
                    diffPrice = v;
                    OnChange(EventFlag.FldDiffPrice);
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

        public string GoodsDescOfG
        {
            get { return goodsDescOfG; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsDescOfG, v))
                {
                    goodsDescOfG = v;
                    OnChange(EventFlag.FldGoodsDescOfG);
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

        /// <summary>
        /// bool values compare by value, so only a real flip between true and false raises
        /// FldIsLow.
        /// </summary>
        public bool IsLow
        {
            get { return isLow; }
            set
            {
                bool v = value;
                if (!object.Equals(isLow, v))
                {
                    isLow = v;
                    OnChange(EventFlag.FldIsLow);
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

        public double OriginalPrice
        {
            get { return originalPrice; }
            set
            {
                double v = value;
                if (!object.Equals(originalPrice, v))
                {
                    originalPrice = v;
                    OnChange(EventFlag.FldOriginalPrice);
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

        public double SupplierMinPrice
        {
            get { return supplierMinPrice; }
            set
            {
                double v = value;
                if (!object.Equals(supplierMinPrice, v))
                {
                    supplierMinPrice = v;
                    OnChange(EventFlag.FldSupplierMinPrice);
                }
            }
        }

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

        /// <summary>
        /// DateTime comparison ignores Kind and uses ticks, so a value differing only in Kind
        /// raises no event; Version still counts in Equals.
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Forwards to the two-output overload and drops the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Returns true for every instance, setting both outputs to null.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The copy carries data only: its Changed and PropertyChanged have no handlers, bak is
        /// null and IsModified is false.
        /// </summary>
        public GoodsPriceAdjustDetail Copy()
        {
            GoodsPriceAdjustDetail v = new GoodsPriceAdjustDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Field-to-field assignment skips the setters, so no trimming, no events and no change to
        /// IsModified; a null src throws NullReferenceException. String fields share the same
        /// string instances, which is harmless since strings are immutable.
        /// </summary>
        public void Copy(GoodsPriceAdjustDetail src)
        {
            adjustedPrice = src.adjustedPrice;
            auxStoneCtOfJ = src.auxStoneCtOfJ;
            auxStoneQtyOfJ = src.auxStoneQtyOfJ;
            barcodeOfG = src.barcodeOfG;
            billId = src.billId;
            certificate1FeeOfJ = src.certificate1FeeOfJ;
            certificate1NoOfJ = src.certificate1NoOfJ;
            colOfJ = src.colOfJ;
            detailId = src.detailId;
            diffPrice = src.diffPrice;
            finishedWeightOfJ = src.finishedWeightOfJ;
            goldFinenessOfJ = src.goldFinenessOfJ;
            goldWeightOfJ = src.goldWeightOfJ;
            goodsDescOfG = src.goodsDescOfG;
            goodsId = src.goodsId;
            goodsNameOfG = src.goodsNameOfG;
            goodsNoOfG = src.goodsNoOfG;
            hangPriceOfG = src.hangPriceOfG;
            isLow = src.isLow;
            jewelrySizeOfJ = src.jewelrySizeOfJ;
            mainStoneCtOfJ = src.mainStoneCtOfJ;
            mainStoneQtyOfJ = src.mainStoneQtyOfJ;
            originalPrice = src.originalPrice;
            purityOfJ = src.purityOfJ;
            remark = src.remark;
            supplierMinPrice = src.supplierMinPrice;
            totalPriceOfJ = src.totalPriceOfJ;
            version = src.version;
        }

        /// <summary>
        /// Explicit IEditableObject member. Only the first call snapshots; a second BeginEdit
        /// before EndEdit or CancelEdit keeps the first snapshot and raises nothing.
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
        /// Rolls all data fields back to the snapshot and raises one Changed with CancelEdit;
        /// PropertyChanged stays silent for the restored fields, so a bound view may need to
        /// refresh on that flag. Without an open edit it does nothing.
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
        /// Accepts the current values by dropping the snapshot; raises only Changed with EndEdit,
        /// and only when an edit was open.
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
        /// The three edit flags skip the modified mark and PropertyChanged; every other flag sets
        /// isModified and raises PropertyChanged before Changed. Example: FldHangPriceOfG drops
        /// "Fld" and reports "HangPriceOfG".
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
            // Runs for every flag, after PropertyChanged, so its handlers already see the modified
            // mark for field changes.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all data fields by value; the snapshot, IsModified and event handlers do not
        /// affect the result. A double field holding NaN still matches NaN, since object.Equals on
        /// boxed doubles treats them as equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsPriceAdjustDetail))
                return false;
            GoodsPriceAdjustDetail b = o as GoodsPriceAdjustDetail;
            return object.Equals(adjustedPrice, b.adjustedPrice)
                && object.Equals(auxStoneCtOfJ, b.auxStoneCtOfJ)
                && object.Equals(auxStoneQtyOfJ, b.auxStoneQtyOfJ)
                && object.Equals(barcodeOfG, b.barcodeOfG)
                && object.Equals(billId, b.billId)
                && object.Equals(certificate1FeeOfJ, b.certificate1FeeOfJ)
                && object.Equals(certificate1NoOfJ, b.certificate1NoOfJ)
                && object.Equals(colOfJ, b.colOfJ)
                && object.Equals(detailId, b.detailId)
                && object.Equals(diffPrice, b.diffPrice)
                && object.Equals(finishedWeightOfJ, b.finishedWeightOfJ)
                && object.Equals(goldFinenessOfJ, b.goldFinenessOfJ)
                && object.Equals(goldWeightOfJ, b.goldWeightOfJ)
                && object.Equals(goodsDescOfG, b.goodsDescOfG)
                && object.Equals(goodsId, b.goodsId)
                && object.Equals(goodsNameOfG, b.goodsNameOfG)
                && object.Equals(goodsNoOfG, b.goodsNoOfG)
                && object.Equals(hangPriceOfG, b.hangPriceOfG)
                && object.Equals(isLow, b.isLow)
                && object.Equals(jewelrySizeOfJ, b.jewelrySizeOfJ)
                && object.Equals(mainStoneCtOfJ, b.mainStoneCtOfJ)
                && object.Equals(mainStoneQtyOfJ, b.mainStoneQtyOfJ)
                && object.Equals(originalPrice, b.originalPrice)
                && object.Equals(purityOfJ, b.purityOfJ)
                && object.Equals(remark, b.remark)
                && object.Equals(supplierMinPrice, b.supplierMinPrice)
                && object.Equals(totalPriceOfJ, b.totalPriceOfJ)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes DetailId alone, consistent with Equals because equal records share DetailId; a
        /// null DetailId gives 0, so every record without one lands in the same bucket.
        /// </summary>
        public override int GetHashCode()
        {
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
