/*
 * Holds one barcode record of string, double and bool value fields and reports every real change
 * on two channels: the class's own Changed event, carrying an EventFlag, and PropertyChanged for
 * data binding. Each property setter compares the old and new value, stores the new one and calls
 * OnChange, which raises Changed first and then turns the flag into a property name for
 * PropertyChanged. Copy snapshots and restores all fields directly, without events. The
 * IEditableObject methods use Copy to keep a backup between BeginEdit and EndEdit or CancelEdit.
 * Equals compares every field, while GetHashCode uses only the barcode number.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    /// <summary>
    /// java-source-file-name: BarcodeQuery.java<br/>
    /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
    /// </summary>
    [JavaClass("GARTEDOR.MOD.BarcodeQuery")]
    public class BarcodeQuery : IEditableObject, INotifyPropertyChanged
    {
        #region controller

        /// <summary>
        /// Raises when any value field of the object changed.<br/>
        /// java-source-file-name: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public event ChangedHandler Changed;

        /// <summary>
        /// The delegate type for events when any value field of the object
        /// changed.<br/>
        /// java-source-file-name: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public delegate void ChangedHandler(BarcodeQuery src, EventFlag flag);

        /// <summary>
        /// Flags which indicates the type of event data.<br/>
        /// java-source-file-name: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public enum EventFlag
        {
            /// <summary>
            /// The first three members mark steps of the IEditableObject edit cycle, not fields.
            /// OnChange passes them to Changed only, because cutting three characters from their
            /// names gives no property name: BeginEdit would become "inEdit".
            /// </summary>
            BeginEdit,
            CancelEdit,
            EndEdit,
            /// <summary>
            /// Each Fld member must be named "Fld" plus the exact property name, because OnChange
            /// builds the PropertyChanged name by dropping the first three characters. For example,
            /// FldBarcodeNo reports "BarcodeNo". If a property is renamed without its flag, binding
            /// updates stop silently, with no error.
            /// </summary>
            FldBarcodeNo,
            FldColor,
            FldSizeValue,
            FldProperty1,
            FldProperty2,
            FldProperty3,
            FldGoodsIdOfG,
            FldGoodsNoOfG,
            FldGoodsNameOfG,
            FldGoodsDescOfG,
            FldUnitOfG,
            FldSpecOfG,
            FldSeriesOfG,
            FldBrandIdOfG,
            FldHangPriceOfG,
            FldBrandNameOfBr,
            FldGoodsTypeNameOfT,
            FldRetailPriceOfGp,
            FldCertificate1NoOfJ,
            FldColOfJ,
            FldJewelrySizeOfJ,
            FldPurityOfJ,
            FldFinishedWeightOfJ,
            FldGoldWeightOfJ,
            FldMainStoneCtOfJ,
            FldAuxStoneCtOfJ,
            FldAuxStonePerCostOfJ,
            FldZsWeightOfJ,
            FldStyleNoOfJ,
            FldWorkFeeTotalAmountOfJ,
            FldWorkFeeRetailOfJ,
            /// <summary>
            /// This is the last flag. A new field needs four things to match: a flag here, a
            /// property whose setter raises that flag, a line in Copy(BarcodeQuery), and a term in
            /// Equals. Otherwise snapshots, cancelled edits and comparisons will miss the field.
            /// </summary>
            FldCheckBox
        }

        /// <summary>
        /// Raises the Changed event if needed.
        /// </summary>
        /// <param name="flag">The enumerated value that indicates the type
        /// of event data passed.</param>
        protected void OnChange(EventFlag flag)
        {
            // Changed is raised before PropertyChanged, so subscribers such as BarcodeQueryList
            // see the change before binding clients do. If nobody has subscribed, this step does
            // nothing.
            if (Changed != null)
                Changed(this, flag);

            // PropertyChanged is checked on its own, so an object that has only binding
            // subscribers still notifies them.
            if (PropertyChanged != null)
            {
                switch (flag)
                {
                    // Edit-cycle flags fall through to break. As a result, a CancelEdit that
                    // restored many values through Copy gives binding clients no per-property
                    // notice; only Changed subscribers hear of it.
                    case EventFlag.BeginEdit:
                    case EventFlag.CancelEdit:
                    case EventFlag.EndEdit:
                        break;
                    default:
                        // Worked example: FldRetailPriceOfGp.ToString() gives
                        // "FldRetailPriceOfGp", and Substring(3) turns that into
                        // "RetailPriceOfGp", the name of the property that changed. A new
                        // event-args object is created for each notice.
                        PropertyChanged(
                            this,
                            new PropertyChangedEventArgs(flag.ToString().Substring(3))
                        );
                        break;
                }
            }
        }

        #endregion

        #region element

        /// <summary>
        /// Backing field. Copy, Equals and GetHashCode read it directly, and it is the only field
        /// that feeds the hash code.
        /// </summary>
        private string barcodeNo;

        /// <summary>
        /// java-field-name: barcodeNo<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string BarcodeNo
        {
            get
            {
                // This returns the stored reference. It is null on a new object, because string
                // fields start as null and no constructor sets them.
                return this.barcodeNo;
            }
            set
            {
                // Object.Equals treats two nulls as equal and compares strings by ordinal value.
                // So assigning the same text again, or null over null, raises no events, while a
                // change in letter case ("ab" to "AB") counts as a change.
                if (!Object.Equals(this.barcodeNo, value))
                {
                    this.barcodeNo = value;
                    // The field is written before OnChange, so any handler that reads the property
                    // through the getter already sees the new value.
                    this.OnChange(EventFlag.FldBarcodeNo);
                }
            }
        }

        private string color;

        /// <summary>
        /// java-field-name: color<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string Color
        {
            get
            {
                return this.color;
            }
            set
            {
                // An empty string over null counts as a change, because Object.Equals(null, "") is
                // false. Clearing a field to "" therefore raises FldColor even though nothing
                // visible changed.
                if (!Object.Equals(this.color, value))
                {
                    this.color = value;
                    this.OnChange(EventFlag.FldColor);
                }
            }
        }

        /// <summary>
        /// Held as text, so values such as "7" and "07" differ both in the setter and in Equals.
        /// </summary>
        private string sizeValue;

        /// <summary>
        /// java-field-name: sizeValue<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string SizeValue
        {
            get
            {
                return this.sizeValue;
            }
            set
            {
                if (!Object.Equals(this.sizeValue, value))
                {
                    this.sizeValue = value;
                    this.OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        /// <summary>
        /// Property1, Property2 and Property3 are independent fields, each with its own flag, so a
        /// listener can tell which of them changed.
        /// </summary>
        private string property1;

        /// <summary>
        /// java-field-name: property1<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string Property1
        {
            get
            {
                return this.property1;
            }
            set
            {
                if (!Object.Equals(this.property1, value))
                {
                    this.property1 = value;
                    this.OnChange(EventFlag.FldProperty1);
                }
            }
        }

        /// <summary>
        /// Setting this field raises FldProperty2, which OnChange reports to binding clients as
        /// "Property2".
        /// </summary>
        private string property2;

        /// <summary>
        /// java-field-name: property2<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string Property2
        {
            get
            {
                return this.property2;
            }
            set
            {
                if (!Object.Equals(this.property2, value))
                {
                    this.property2 = value;
                    this.OnChange(EventFlag.FldProperty2);
                }
            }
        }

        /// <summary>
        /// Setting this field raises FldProperty3, which OnChange reports to binding clients as
        /// "Property3".
        /// </summary>
        private string property3;

        /// <summary>
        /// java-field-name: property3<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string Property3
        {
            get
            {
                return this.property3;
            }
            set
            {
                if (!Object.Equals(this.property3, value))
                {
                    this.property3 = value;
                    this.OnChange(EventFlag.FldProperty3);
                }
            }
        }

        /// <summary>
        /// Held as a string rather than a number, so the setter and Equals compare it as text; for
        /// example, "12" and "012" are different values.
        /// </summary>
        private string goodsIdOfG;

        /// <summary>
        /// java-field-name: goodsIdOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string GoodsIdOfG
        {
            get
            {
                return this.goodsIdOfG;
            }
            set
            {
                if (!Object.Equals(this.goodsIdOfG, value))
                {
                    this.goodsIdOfG = value;
                    this.OnChange(EventFlag.FldGoodsIdOfG);
                }
            }
        }

        /// <summary>
        /// Stored separately from GoodsIdOfG, and nothing in this class keeps the two consistent.
        /// </summary>
        private string goodsNoOfG;

        /// <summary>
        /// java-field-name: goodsNoOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string GoodsNoOfG
        {
            get
            {
                return this.goodsNoOfG;
            }
            set
            {
                if (!Object.Equals(this.goodsNoOfG, value))
                {
                    this.goodsNoOfG = value;
                    this.OnChange(EventFlag.FldGoodsNoOfG);
                }
            }
        }

        /// <summary>
        /// Setting this field raises only FldGoodsNameOfG. No other field is updated from it.
        /// </summary>
        private string goodsNameOfG;

        /// <summary>
        /// java-field-name: goodsNameOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string GoodsNameOfG
        {
            get
            {
                return this.goodsNameOfG;
            }
            set
            {
                if (!Object.Equals(this.goodsNameOfG, value))
                {
                    this.goodsNameOfG = value;
                    this.OnChange(EventFlag.FldGoodsNameOfG);
                }
            }
        }

        /// <summary>
        /// Setters neither trim nor limit strings, so a trailing space makes two otherwise
        /// identical values unequal and raises a change event.
        /// </summary>
        private string goodsDescOfG;

        /// <summary>
        /// java-field-name: goodsDescOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string GoodsDescOfG
        {
            get
            {
                return this.goodsDescOfG;
            }
            set
            {
                if (!Object.Equals(this.goodsDescOfG, value))
                {
                    this.goodsDescOfG = value;
                    this.OnChange(EventFlag.FldGoodsDescOfG);
                }
            }
        }

        /// <summary>
        /// Like every string field here, any value is stored as given, including null.
        /// </summary>
        private string unitOfG;

        /// <summary>
        /// java-field-name: unitOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string UnitOfG
        {
            get
            {
                return this.unitOfG;
            }
            set
            {
                if (!Object.Equals(this.unitOfG, value))
                {
                    this.unitOfG = value;
                    this.OnChange(EventFlag.FldUnitOfG);
                }
            }
        }

        /// <summary>
        /// Setting this field raises FldSpecOfG; its name maps to "SpecOfG" for PropertyChanged.
        /// </summary>
        private string specOfG;

        /// <summary>
        /// java-field-name: specOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string SpecOfG
        {
            get
            {
                return this.specOfG;
            }
            set
            {
                if (!Object.Equals(this.specOfG, value))
                {
                    this.specOfG = value;
                    this.OnChange(EventFlag.FldSpecOfG);
                }
            }
        }

        /// <summary>
        /// Setting this field raises FldSeriesOfG; its name maps to "SeriesOfG" for
        /// PropertyChanged.
        /// </summary>
        private string seriesOfG;

        /// <summary>
        /// java-field-name: seriesOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string SeriesOfG
        {
            get
            {
                return this.seriesOfG;
            }
            set
            {
                if (!Object.Equals(this.seriesOfG, value))
                {
                    this.seriesOfG = value;
                    this.OnChange(EventFlag.FldSeriesOfG);
                }
            }
        }

        /// <summary>
        /// Not linked to BrandNameOfBr. Setting one leaves the other unchanged and raises only its
        /// own flag.
        /// </summary>
        private string brandIdOfG;

        /// <summary>
        /// java-field-name: brandIdOfG<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string BrandIdOfG
        {
            get
            {
                return this.brandIdOfG;
            }
            set
            {
                if (!Object.Equals(this.brandIdOfG, value))
                {
                    this.brandIdOfG = value;
                    this.OnChange(EventFlag.FldBrandIdOfG);
                }
            }
        }

        /// <summary>
        /// A double defaults to 0.0 on a new object, so an unset price and a real zero price cannot
        /// be told apart.
        /// </summary>
        private double hangPriceOfG;

        /// <summary>
        /// java-field-name: hangPriceOfG<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double HangPriceOfG
        {
            get
            {
                return this.hangPriceOfG;
            }
            set
            {
                // For doubles, Object.Equals boxes both values and uses Double.Equals. That treats
                // NaN as equal to NaN and 0.0 as equal to -0.0, so assigning NaN over NaN, or -0.0
                // over 0.0, raises nothing and keeps the stored value. Any other difference counts
                // as a change, however small, for example 10.0 to 10.000001.
                if (!Object.Equals(this.hangPriceOfG, value))
                {
                    this.hangPriceOfG = value;
                    this.OnChange(EventFlag.FldHangPriceOfG);
                }
            }
        }

        /// <summary>
        /// Stored independently of BrandIdOfG. A name set here is not checked against the id.
        /// </summary>
        private string brandNameOfBr;

        /// <summary>
        /// java-field-name: brandNameOfBr<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string BrandNameOfBr
        {
            get
            {
                return this.brandNameOfBr;
            }
            set
            {
                if (!Object.Equals(this.brandNameOfBr, value))
                {
                    this.brandNameOfBr = value;
                    this.OnChange(EventFlag.FldBrandNameOfBr);
                }
            }
        }

        /// <summary>
        /// Setting this field raises FldGoodsTypeNameOfT, which is reported as "GoodsTypeNameOfT".
        /// </summary>
        private string goodsTypeNameOfT;

        /// <summary>
        /// java-field-name: goodsTypeNameOfT<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string GoodsTypeNameOfT
        {
            get
            {
                return this.goodsTypeNameOfT;
            }
            set
            {
                if (!Object.Equals(this.goodsTypeNameOfT, value))
                {
                    this.goodsTypeNameOfT = value;
                    this.OnChange(EventFlag.FldGoodsTypeNameOfT);
                }
            }
        }

        /// <summary>
        /// Stored separately from HangPriceOfG. No setter keeps the two prices in step or derives
        /// one from the other.
        /// </summary>
        private double retailPriceOfGp;

        /// <summary>
        /// java-field-name: retailPriceOfGp<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double RetailPriceOfGp
        {
            get
            {
                return this.retailPriceOfGp;
            }
            set
            {
                if (!Object.Equals(this.retailPriceOfGp, value))
                {
                    this.retailPriceOfGp = value;
                    this.OnChange(EventFlag.FldRetailPriceOfGp);
                }
            }
        }

        /// <summary>
        /// Held as free text, so it is compared as an ordinal string wherever it is compared.
        /// </summary>
        private string certificate1NoOfJ;

        /// <summary>
        /// java-field-name: certificate1NoOfJ<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string Certificate1NoOfJ
        {
            get
            {
                return this.certificate1NoOfJ;
            }
            set
            {
                if (!Object.Equals(this.certificate1NoOfJ, value))
                {
                    this.certificate1NoOfJ = value;
                    this.OnChange(EventFlag.FldCertificate1NoOfJ);
                }
            }
        }

        /// <summary>
        /// ColOfJ is a separate field from Color, with its own flag; setting one never touches the
        /// other.
        /// </summary>
        private string colOfJ;

        /// <summary>
        /// java-field-name: colOfJ<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string ColOfJ
        {
            get
            {
                return this.colOfJ;
            }
            set
            {
                if (!Object.Equals(this.colOfJ, value))
                {
                    this.colOfJ = value;
                    this.OnChange(EventFlag.FldColOfJ);
                }
            }
        }

        /// <summary>
        /// Separate from SizeValue. Each has its own backing field and its own flag.
        /// </summary>
        private string jewelrySizeOfJ;

        /// <summary>
        /// java-field-name: jewelrySizeOfJ<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string JewelrySizeOfJ
        {
            get
            {
                return this.jewelrySizeOfJ;
            }
            set
            {
                if (!Object.Equals(this.jewelrySizeOfJ, value))
                {
                    this.jewelrySizeOfJ = value;
                    this.OnChange(EventFlag.FldJewelrySizeOfJ);
                }
            }
        }

        /// <summary>
        /// Held as a string, not a number, so it is compared as text in the setter and in Equals.
        /// </summary>
        private string purityOfJ;

        /// <summary>
        /// java-field-name: purityOfJ<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string PurityOfJ
        {
            get
            {
                return this.purityOfJ;
            }
            set
            {
                if (!Object.Equals(this.purityOfJ, value))
                {
                    this.purityOfJ = value;
                    this.OnChange(EventFlag.FldPurityOfJ);
                }
            }
        }

        /// <summary>
        /// The setter checks no range, so negative weights, NaN or infinity are stored exactly as
        /// given.
        /// </summary>
        private double finishedWeightOfJ;

        /// <summary>
        /// java-field-name: finishedWeightOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double FinishedWeightOfJ
        {
            get
            {
                return this.finishedWeightOfJ;
            }
            set
            {
                if (!Object.Equals(this.finishedWeightOfJ, value))
                {
                    this.finishedWeightOfJ = value;
                    this.OnChange(EventFlag.FldFinishedWeightOfJ);
                }
            }
        }

        /// <summary>
        /// Not derived from, or checked against, FinishedWeightOfJ. Each weight is set on its own.
        /// </summary>
        private double goldWeightOfJ;

        /// <summary>
        /// java-field-name: goldWeightOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double GoldWeightOfJ
        {
            get
            {
                return this.goldWeightOfJ;
            }
            set
            {
                if (!Object.Equals(this.goldWeightOfJ, value))
                {
                    this.goldWeightOfJ = value;
                    this.OnChange(EventFlag.FldGoldWeightOfJ);
                }
            }
        }

        /// <summary>
        /// Setting this value raises FldMainStoneCtOfJ, which is reported as "MainStoneCtOfJ".
        /// </summary>
        private double mainStoneCtOfJ;

        /// <summary>
        /// java-field-name: mainStoneCtOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double MainStoneCtOfJ
        {
            get
            {
                return this.mainStoneCtOfJ;
            }
            set
            {
                if (!Object.Equals(this.mainStoneCtOfJ, value))
                {
                    this.mainStoneCtOfJ = value;
                    this.OnChange(EventFlag.FldMainStoneCtOfJ);
                }
            }
        }

        /// <summary>
        /// Set independently of MainStoneCtOfJ; this class computes no sums from the two.
        /// </summary>
        private double auxStoneCtOfJ;

        /// <summary>
        /// java-field-name: auxStoneCtOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double AuxStoneCtOfJ
        {
            get
            {
                return this.auxStoneCtOfJ;
            }
            set
            {
                if (!Object.Equals(this.auxStoneCtOfJ, value))
                {
                    this.auxStoneCtOfJ = value;
                    this.OnChange(EventFlag.FldAuxStoneCtOfJ);
                }
            }
        }

        /// <summary>
        /// This class only stores the value; nothing here multiplies it into a total.
        /// </summary>
        private double auxStonePerCostOfJ;

        /// <summary>
        /// java-field-name: auxStonePerCostOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double AuxStonePerCostOfJ
        {
            get
            {
                return this.auxStonePerCostOfJ;
            }
            set
            {
                if (!Object.Equals(this.auxStonePerCostOfJ, value))
                {
                    this.auxStonePerCostOfJ = value;
                    this.OnChange(EventFlag.FldAuxStonePerCostOfJ);
                }
            }
        }

        /// <summary>
        /// Setting this value raises FldZsWeightOfJ, which is reported as "ZsWeightOfJ".
        /// </summary>
        private double zsWeightOfJ;

        /// <summary>
        /// java-field-name: zsWeightOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double ZsWeightOfJ
        {
            get
            {
                return this.zsWeightOfJ;
            }
            set
            {
                if (!Object.Equals(this.zsWeightOfJ, value))
                {
                    this.zsWeightOfJ = value;
                    this.OnChange(EventFlag.FldZsWeightOfJ);
                }
            }
        }

        /// <summary>
        /// Setting this field raises FldStyleNoOfJ, which is reported as "StyleNoOfJ".
        /// </summary>
        private string styleNoOfJ;

        /// <summary>
        /// java-field-name: styleNoOfJ<br/>
        /// java-field-type: java.lang.String<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public string StyleNoOfJ
        {
            get
            {
                return this.styleNoOfJ;
            }
            set
            {
                if (!Object.Equals(this.styleNoOfJ, value))
                {
                    this.styleNoOfJ = value;
                    this.OnChange(EventFlag.FldStyleNoOfJ);
                }
            }
        }

        /// <summary>
        /// Not computed from WorkFeeRetailOfJ or from any weight. Callers must set it themselves.
        /// </summary>
        private double workFeeTotalAmountOfJ;

        /// <summary>
        /// java-field-name: workFeeTotalAmountOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double WorkFeeTotalAmountOfJ
        {
            get
            {
                return this.workFeeTotalAmountOfJ;
            }
            set
            {
                if (!Object.Equals(this.workFeeTotalAmountOfJ, value))
                {
                    this.workFeeTotalAmountOfJ = value;
                    this.OnChange(EventFlag.FldWorkFeeTotalAmountOfJ);
                }
            }
        }

        /// <summary>
        /// Stored independently of WorkFeeTotalAmountOfJ, and set only through its own property or
        /// through Copy.
        /// </summary>
        private double workFeeRetailOfJ;

        /// <summary>
        /// java-field-name: workFeeRetailOfJ<br/>
        /// java-field-type: double<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public double WorkFeeRetailOfJ
        {
            get
            {
                return this.workFeeRetailOfJ;
            }
            set
            {
                if (!Object.Equals(this.workFeeRetailOfJ, value))
                {
                    this.workFeeRetailOfJ = value;
                    this.OnChange(EventFlag.FldWorkFeeRetailOfJ);
                }
            }
        }

        /// <summary>
        /// A plain bool, so it starts as false. Only a real toggle raises FldCheckBox, because
        /// Object.Equals compares the boxed values.
        /// </summary>
        private bool checkBox;

        /// <summary>
        /// java-field-name: checkBox<br/>
        /// java-field-type: boolean<br/>
        /// java-source-file: BarcodeQuery.java<br/>
        /// java-class-name: GARTEDOR.MOD.BarcodeQuery<br/>
        /// </summary>
        public bool CheckBox
        {
            get
            {
                return this.checkBox;
            }
            set
            {
                if (!Object.Equals(this.checkBox, value))
                {
                    this.checkBox = value;
                    this.OnChange(EventFlag.FldCheckBox);
                }
            }
        }

        #endregion

        #region snapshot

        /// <summary>
        /// Returns a new object with the same field values. The new object has no Changed or
        /// PropertyChanged subscribers and no pending backup, because only the value fields are
        /// copied. String fields refer to the same string instances as the source.
        /// </summary>
        public BarcodeQuery Copy()
        {
            BarcodeQuery ret = new BarcodeQuery();
            ret.Copy(this);
            return ret;
        }

        /// <summary>
        /// Assigns the fields directly instead of going through the setters, so no Changed or
        /// PropertyChanged events fire, however many values differ. The receiver keeps its own
        /// subscribers and its own bak. A null src throws NullReferenceException on the first read.
        /// </summary>
        public void Copy(BarcodeQuery src)
        {

            this.barcodeNo = src.barcodeNo;
            this.color = src.color;
            this.sizeValue = src.sizeValue;
            this.property1 = src.property1;
            this.property2 = src.property2;
            this.property3 = src.property3;
            this.goodsIdOfG = src.goodsIdOfG;
            this.goodsNoOfG = src.goodsNoOfG;
            this.goodsNameOfG = src.goodsNameOfG;
            this.goodsDescOfG = src.goodsDescOfG;
            this.unitOfG = src.unitOfG;
            this.specOfG = src.specOfG;
            this.seriesOfG = src.seriesOfG;
            this.brandIdOfG = src.brandIdOfG;
            this.hangPriceOfG = src.hangPriceOfG;
            this.brandNameOfBr = src.brandNameOfBr;
            this.goodsTypeNameOfT = src.goodsTypeNameOfT;
            this.retailPriceOfGp = src.retailPriceOfGp;
            this.certificate1NoOfJ = src.certificate1NoOfJ;
            this.colOfJ = src.colOfJ;
            this.jewelrySizeOfJ = src.jewelrySizeOfJ;
            this.purityOfJ = src.purityOfJ;
            this.finishedWeightOfJ = src.finishedWeightOfJ;
            this.goldWeightOfJ = src.goldWeightOfJ;
            this.mainStoneCtOfJ = src.mainStoneCtOfJ;
            this.auxStoneCtOfJ = src.auxStoneCtOfJ;
            this.auxStonePerCostOfJ = src.auxStonePerCostOfJ;
            this.zsWeightOfJ = src.zsWeightOfJ;
            this.styleNoOfJ = src.styleNoOfJ;
            this.workFeeTotalAmountOfJ = src.workFeeTotalAmountOfJ;
            this.workFeeRetailOfJ = src.workFeeRetailOfJ;
            this.checkBox = src.checkBox;
        }

        /// <summary>
        /// Holds the snapshot taken by BeginEdit; it is non-null exactly while an edit is pending.
        /// NonSerialized tells serializers that honour the attribute to skip it.
        /// </summary>
        [NonSerialized]
        private BarcodeQuery bak;

        /// <summary>
        /// As an explicit interface member, this is reachable only through an IEditableObject
        /// reference. A second BeginEdit during a pending edit is ignored, so the backup keeps the
        /// first state. Example: BeginEdit, set Color to "red", call BeginEdit again, then
        /// CancelEdit; the color returns to its value from before "red".
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (this.bak == null)
            {
                // The snapshot is taken before the BeginEdit event. A handler that changes fields
                // during that event does so after the backup, and CancelEdit will undo its
                // changes.
                this.bak = this.Copy();
                this.OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Cancels a pending edition and restores the value fields to the
        /// previouse state stored in a backup.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            // If no edit is pending, this does nothing and raises nothing.
            if (this.bak != null)
            {
                // Values are restored silently through Copy. bak is cleared before the CancelEdit
                // event, so a handler that calls BeginEdit starts a fresh edit instead of being
                // ignored.
                this.Copy(this.bak);
                this.bak = null;
                this.OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Accepts a pending edition. The backup
        /// data is simply discarded.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            // This only discards the backup. Values set during the edit stay, and their change
            // events were already raised when each setter ran.
            if (this.bak != null)
            {
                this.bak = null;
                this.OnChange(EventFlag.EndEdit);
            }
        }

        #endregion region
    
        /// <summary>
        /// Raised by OnChange with the property name for every field flag, never for the three
        /// edit-cycle flags.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Value equality over every field. An instance of a subclass passes the is test and is
        /// compared on these fields alone.
        /// </summary>
        public override bool Equals(object o)
        {
        	if(o==null) return false;
        	if(!(o is BarcodeQuery)) return false;
        	// The as cast cannot yield null here, because the is test has already passed.
        	BarcodeQuery a=o as BarcodeQuery;
        	// The && chain stops at the first field that differs. Double fields compare through
        	// Double.Equals, so two NaN weights count as equal here, even though NaN == NaN is
        	// false.
        	return Object.Equals(barcodeNo, a.barcodeNo)
        	    && Object.Equals(color, a.color)
        	    && Object.Equals(sizeValue, a.sizeValue)
        	    && Object.Equals(property1, a.property1)
        	    && Object.Equals(property2, a.property2)
        	    && Object.Equals(property3, a.property3)
        	    && Object.Equals(goodsIdOfG, a.goodsIdOfG)
        	    && Object.Equals(goodsNoOfG, a.goodsNoOfG)
        	    && Object.Equals(goodsNameOfG, a.goodsNameOfG)
        	    && Object.Equals(goodsDescOfG, a.goodsDescOfG)
        	    && Object.Equals(unitOfG, a.unitOfG)
        	    && Object.Equals(specOfG, a.specOfG)
        	    && Object.Equals(seriesOfG, a.seriesOfG)
        	    && Object.Equals(brandIdOfG, a.brandIdOfG)
        	    && Object.Equals(hangPriceOfG, a.hangPriceOfG)
        	    && Object.Equals(brandNameOfBr, a.brandNameOfBr)
        	    && Object.Equals(goodsTypeNameOfT, a.goodsTypeNameOfT)
        	    && Object.Equals(retailPriceOfGp, a.retailPriceOfGp)
        	    && Object.Equals(certificate1NoOfJ, a.certificate1NoOfJ)
        	    && Object.Equals(colOfJ, a.colOfJ)
        	    && Object.Equals(jewelrySizeOfJ, a.jewelrySizeOfJ)
        	    && Object.Equals(purityOfJ, a.purityOfJ)
        	    && Object.Equals(finishedWeightOfJ, a.finishedWeightOfJ)
        	    && Object.Equals(goldWeightOfJ, a.goldWeightOfJ)
        	    && Object.Equals(mainStoneCtOfJ, a.mainStoneCtOfJ)
        	    && Object.Equals(auxStoneCtOfJ, a.auxStoneCtOfJ)
        	    && Object.Equals(auxStonePerCostOfJ, a.auxStonePerCostOfJ)
        	    && Object.Equals(zsWeightOfJ, a.zsWeightOfJ)
        	    && Object.Equals(styleNoOfJ, a.styleNoOfJ)
        	    && Object.Equals(workFeeTotalAmountOfJ, a.workFeeTotalAmountOfJ)
        	    && Object.Equals(workFeeRetailOfJ, a.workFeeRetailOfJ)
        	    && Object.Equals(checkBox, a.checkBox)
        	    ;
        }

        /// <summary>
        /// Uses barcodeNo alone. This still agrees with Equals, because objects that are equal
        /// there share barcodeNo and so get the same hash. A null barcodeNo gives 0. The hash
        /// follows the current BarcodeNo, so it changes whenever that property is set.
        /// </summary>
        public override int GetHashCode()
        {
            return barcodeNo == null ? 0 : barcodeNo.GetHashCode();
        }

    }
}
