/*
 * Holds one row of a stock movement report: text attributes of an item, a list price, and a stored
 * quantity and money value for each kind of movement, plus list-price money values computed from
 * the quantities. Each property setter compares the new value with the stored one and, only when
 * they differ, writes it and calls OnChange. OnChange raises Changed with a flag, then
 * PropertyChanged with a property name taken from that flag. The IEditableObject members keep a
 * snapshot made by Copy while an edit is open and restore it on cancel without per-field events.
 * Copy and Equals list the stored fields one by one, so a field left out of either is not copied,
 * restored or compared.
 */
using System;
using GARTEDOR;

namespace GARTEDOR.MOD {
    /// <summary>
    /// One report row: item details as text, a list price, and a quantity and money pair for each
    /// stock movement. Every stored field has a setter that raises events only when the value
    /// really changes. The Hxx money values are computed on read, not stored.
    /// </summary>
    [JavaClass("GARTEDOR.MOD.StockQuery")]
    public class StockQuery
        : System.ComponentModel.IEditableObject
        , System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Raised for every field change and for each edit-state step. src is the row that changed.
        /// </summary>
        public delegate void ChangedHandler(StockQuery src, EventFlag flag);
        /// <summary>
        /// The three edit flags mark edit-state steps. Every other member must be "Fld" followed by
        /// the exact property name, because OnChange strips the first three characters to get the
        /// PropertyChanged name. Renaming a property without its flag would make bound controls
        /// look for a property that does not exist.
        /// </summary>
        public enum EventFlag {
            /// <summary>
            /// These three values are raised only by the IEditableObject members and name no
            /// property. OnChange filters out exactly these before it builds a PropertyChanged
            /// name, so any new flag that names no property must be added to that filter too.
            /// </summary>
            BeginEdit, CancelEdit, EndEdit,
            /// <summary>
            /// Each Fld member is raised only by the setter of its own stored field, and the
            /// H*Money properties have none. OnChange finds a member by its name, so the order and
            /// numeric values of the members do not matter to it, although inserting a member
            /// shifts the numbers of those after it.
            /// </summary>
            FldWarehouseName, FldGoodsTypeName, FldBrandName, FldGoodsNo, FldGoodsName, FldSeries, FldYears, FldColor, FldSizeValue
            , FldProperty1, FldProperty2, FldProperty3, FldHangPrice, FldQcQty, FldQcMoney, FldBpQty, FldBpMoney, FldPiQty, FldPiMoney
            , FldPrQty, FldPrMoney, FldSoQty, FldSoMoney, FldSrQty, FldSrMoney, FldOoQty, FldOoMoney, FldOiQty, FldOiMoney
            , FldMoQty, FldMoMoney, FldMiQty, FldMiMoney, FldCpQty, FldCpMoney, FldClQty, FldClMoney, FldRoQty, FldRoMoney
            , FldRrQty, FldRrMoney, FldJiQty, FldJiMoney, FldJoQty, FldJoMoney, FldJtQty, FldJtMoney, FldJrQty, FldJrMoney
            , FldJfQty, FldJfMoney, FldQmQty, FldQmMoney, FldSqdrQty, FldSqdrMoney, FldBqdcQty, FldBqdcMoney
        };

        /// <summary>
        /// Text fields start null, not empty. The setters and Equals use object.Equals, so null and
        /// an empty string count as different values.
        /// </summary>
        private string warehouseName = null;
        /// <summary>
        /// Together with warehouseName, these text fields are the only inputs to GetHashCode.
        /// Setting any of them changes the row's hash, while a numeric change never does.
        /// </summary>
        private string goodsTypeName = null;
        private string brandName = null;
        private string goodsNo = null;
        private string goodsName = null;
        private string series = null;
        private string years = null;
        private string color = null;
        private string sizeValue = null;
        private string property1 = null;
        private string property2 = null;
        private string property3 = null;
        /// <summary>
        /// Numeric fields start at zero, so a new row reports zero for every quantity and money
        /// until they are set.
        /// </summary>
        private double hangPrice = 0;
        /// <summary>
        /// Each movement kind keeps a quantity field and a money field side by side. They are set
        /// separately, and nothing here ties one to the other or to hangPrice.
        /// </summary>
        private double qcQty = 0;
        private double qcMoney = 0;
        private double bpQty = 0;
        private double bpMoney = 0;
        private double piQty = 0;
        private double piMoney = 0;
        private double prQty = 0;
        private double prMoney = 0;
        private double soQty = 0;
        private double soMoney = 0;
        private double srQty = 0;
        private double srMoney = 0;
        private double ooQty = 0;
        private double ooMoney = 0;
        private double oiQty = 0;
        private double oiMoney = 0;
        private double moQty = 0;
        private double moMoney = 0;
        private double miQty = 0;
        private double miMoney = 0;
        private double cpQty = 0;
        private double cpMoney = 0;
        private double clQty = 0;
        private double clMoney = 0;
        private double roQty = 0;
        private double roMoney = 0;
        private double rrQty = 0;
        private double rrMoney = 0;
        private double jiQty = 0;
        private double jiMoney = 0;
        private double joQty = 0;
        private double joMoney = 0;
        private double jtQty = 0;
        private double jtMoney = 0;
        private double jrQty = 0;
        private double jrMoney = 0;
        private double jfQty = 0;
        private double jfMoney = 0;
        private double qmQty = 0;
        private double qmMoney = 0;
        private double sqdrQty = 0;
        private double sqdrMoney = 0;
        private double bqdcQty = 0;
        private double bqdcMoney = 0;
        /// <summary>
        /// Snapshot taken by BeginEdit. It is non-null exactly while an edit is open. It is
        /// excluded from serialization so a saved row carries no pending-edit state.
        /// </summary>
        [NonSerialized]
        private StockQuery bak = null;

        /// <summary>
        /// Fired before PropertyChanged for the same change. It is also fired for BeginEdit,
        /// CancelEdit and EndEdit, which PropertyChanged never reports.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Listeners get this row as sender and a name that OnChange builds from the flag, for
        /// example "BrandName" for FldBrandName.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A row that was never assigned returns null here, not an empty string, so code that
        /// formats or joins the value must allow for null.
        /// </summary>
        public string WarehouseName {
            get {
                return warehouseName;
            }
            set { 
                // object.Equals compares strings by value, so assigning the current text again
                // raises nothing. OnChange runs after the field is written, so handlers read the
                // new value.
                if (!object.Equals(warehouseName, value)) {
                    this.warehouseName = value;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

        /// <summary>
        /// The setter compares with string equality, which is ordinal and case-sensitive. Changing
        /// "Shoes" to "shoes" raises FldGoodsTypeName and a PropertyChanged for "GoodsTypeName",
        /// while assigning "Shoes" again raises nothing.
        /// </summary>
        public string GoodsTypeName {
            get {
                return goodsTypeName;
            }
            set { 
                if (!object.Equals(goodsTypeName, value)) {
                    this.goodsTypeName = value;
                    OnChange(EventFlag.FldGoodsTypeName);
                }
            }
        }

        /// <summary>
        /// Events are raised synchronously inside the setter, so the assignment returns only after
        /// every Changed and PropertyChanged handler has run.
        /// </summary>
        public string BrandName {
            get {
                return brandName;
            }
            set { 
                if (!object.Equals(brandName, value)) {
                    this.brandName = value;
                    OnChange(EventFlag.FldBrandName);
                }
            }
        }

        /// <summary>
        /// If a Changed handler throws, the field has already been written: the new value stays,
        /// and PropertyChanged for this change is not raised.
        /// </summary>
        public string GoodsNo {
            get {
                return goodsNo;
            }
            set { 
                if (!object.Equals(goodsNo, value)) {
                    this.goodsNo = value;
                    OnChange(EventFlag.FldGoodsNo);
                }
            }
        }

        /// <summary>
        /// Setting a property while an edit is open still raises its events at once. BeginEdit only
        /// records the values to return to and does not hold notifications back.
        /// </summary>
        public string GoodsName {
            get {
                return goodsName;
            }
            set { 
                if (!object.Equals(goodsName, value)) {
                    this.goodsName = value;
                    OnChange(EventFlag.FldGoodsName);
                }
            }
        }

        /// <summary>
        /// Trace: with Series null, setting "A" fires FldSeries. Setting "A" again fires nothing.
        /// Setting null fires FldSeries again, and Series then reads null.
        /// </summary>
        public string Series {
            get {
                return series;
            }
            set { 
                if (!object.Equals(series, value)) {
                    this.series = value;
                    OnChange(EventFlag.FldSeries);
                }
            }
        }

        /// <summary>
        /// The value is kept as text with no parsing or range check, so any string, including an
        /// empty one, is stored as given.
        /// </summary>
        public string Years {
            get {
                return years;
            }
            set { 
                if (!object.Equals(years, value)) {
                    this.years = value;
                    OnChange(EventFlag.FldYears);
                }
            }
        }

        public string Color {
            get {
                return color;
            }
            set { 
                if (!object.Equals(color, value)) {
                    this.color = value;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        /// <summary>
        /// Stored as text like the other attributes, so "9" and "09" are different values and
        /// switching between them raises FldSizeValue.
        /// </summary>
        public string SizeValue {
            get {
                return sizeValue;
            }
            set { 
                if (!object.Equals(sizeValue, value)) {
                    this.sizeValue = value;
                    OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        /// <summary>
        /// Property1, Property2 and Property3 are separate free-text slots. Each raises only its
        /// own flag, and none affects another.
        /// </summary>
        public string Property1 {
            get {
                return property1;
            }
            set { 
                if (!object.Equals(property1, value)) {
                    this.property1 = value;
                    OnChange(EventFlag.FldProperty1);
                }
            }
        }

        public string Property2 {
            get {
                return property2;
            }
            set { 
                if (!object.Equals(property2, value)) {
                    this.property2 = value;
                    OnChange(EventFlag.FldProperty2);
                }
            }
        }

        public string Property3 {
            get {
                return property3;
            }
            set { 
                if (!object.Equals(property3, value)) {
                    this.property3 = value;
                    OnChange(EventFlag.FldProperty3);
                }
            }
        }

        /// <summary>
        /// Trace: with QcQty 4, BpQty 2 and HangPrice 10, HqcMoney reads 40 and HbpMoney reads 20.
        /// Setting HangPrice to 12 raises only FldHangPrice, and afterwards they read 48 and 24.
        /// </summary>
        public double HangPrice {
            get {
                return hangPrice;
            }
            set { 
                // The double is boxed and compared with Double.Equals, under which NaN equals NaN
                // and 0.0 equals -0.0. Assigning either over its twin raises no event. The same
                // holds for every numeric setter below.
                if (!object.Equals(hangPrice, value)) {
                    this.hangPrice = value;
                    OnChange(EventFlag.FldHangPrice);
                }
            }
        }

        /// <summary>
        /// No sign or range check is made: negative, fractional, infinite or NaN quantities are
        /// stored as given and flow straight into HqcMoney.
        /// </summary>
        public double QcQty {
            get {
                return qcQty;
            }
            set { 
                if (!object.Equals(qcQty, value)) {
                    this.qcQty = value;
                    OnChange(EventFlag.FldQcQty);
                }
            }
        }

        /// <summary>
        /// Stored apart from QcQty and HangPrice. With QcQty 4, HangPrice 25.5 and QcMoney 90,
        /// HqcMoney reads 102 while QcMoney still reads 90, and setting QcMoney changes neither of
        /// the others.
        /// </summary>
        public double QcMoney {
            get {
                return qcMoney;
            }
            set { 
                if (!object.Equals(qcMoney, value)) {
                    this.qcMoney = value;
                    OnChange(EventFlag.FldQcMoney);
                }
            }
        }

        /// <summary>
        /// Equality is exact, so a value that differs only by rounding counts as a change. For
        /// example, 0.1 + 0.2 assigned over 0.3 raises FldBpQty, because the sum is
        /// 0.30000000000000004.
        /// </summary>
        public double BpQty {
            get {
                return bpQty;
            }
            set { 
                if (!object.Equals(bpQty, value)) {
                    this.bpQty = value;
                    OnChange(EventFlag.FldBpQty);
                }
            }
        }

        public double BpMoney {
            get {
                return bpMoney;
            }
            set { 
                if (!object.Equals(bpMoney, value)) {
                    this.bpMoney = value;
                    OnChange(EventFlag.FldBpMoney);
                }
            }
        }

        public double PiQty {
            get {
                return piQty;
            }
            set { 
                if (!object.Equals(piQty, value)) {
                    this.piQty = value;
                    OnChange(EventFlag.FldPiQty);
                }
            }
        }

        public double PiMoney {
            get {
                return piMoney;
            }
            set { 
                if (!object.Equals(piMoney, value)) {
                    this.piMoney = value;
                    OnChange(EventFlag.FldPiMoney);
                }
            }
        }

        /// <summary>
        /// Assigning the same number from a different expression, such as 4.0 / 2 over 2.0, raises
        /// nothing, because the two doubles are equal.
        /// </summary>
        public double PrQty {
            get {
                return prQty;
            }
            set { 
                if (!object.Equals(prQty, value)) {
                    this.prQty = value;
                    OnChange(EventFlag.FldPrQty);
                }
            }
        }

        public double PrMoney {
            get {
                return prMoney;
            }
            set { 
                if (!object.Equals(prMoney, value)) {
                    this.prMoney = value;
                    OnChange(EventFlag.FldPrMoney);
                }
            }
        }

        public double SoQty {
            get {
                return soQty;
            }
            set { 
                if (!object.Equals(soQty, value)) {
                    this.soQty = value;
                    OnChange(EventFlag.FldSoQty);
                }
            }
        }

        public double SoMoney {
            get {
                return soMoney;
            }
            set { 
                if (!object.Equals(soMoney, value)) {
                    this.soMoney = value;
                    OnChange(EventFlag.FldSoMoney);
                }
            }
        }

        public double SrQty {
            get {
                return srQty;
            }
            set { 
                if (!object.Equals(srQty, value)) {
                    this.srQty = value;
                    OnChange(EventFlag.FldSrQty);
                }
            }
        }

        public double SrMoney {
            get {
                return srMoney;
            }
            set { 
                if (!object.Equals(srMoney, value)) {
                    this.srMoney = value;
                    OnChange(EventFlag.FldSrMoney);
                }
            }
        }

        public double OoQty {
            get {
                return ooQty;
            }
            set { 
                if (!object.Equals(ooQty, value)) {
                    this.ooQty = value;
                    OnChange(EventFlag.FldOoQty);
                }
            }
        }

        public double OoMoney {
            get {
                return ooMoney;
            }
            set { 
                if (!object.Equals(ooMoney, value)) {
                    this.ooMoney = value;
                    OnChange(EventFlag.FldOoMoney);
                }
            }
        }

        public double OiQty {
            get {
                return oiQty;
            }
            set { 
                if (!object.Equals(oiQty, value)) {
                    this.oiQty = value;
                    OnChange(EventFlag.FldOiQty);
                }
            }
        }

        public double OiMoney {
            get {
                return oiMoney;
            }
            set { 
                if (!object.Equals(oiMoney, value)) {
                    this.oiMoney = value;
                    OnChange(EventFlag.FldOiMoney);
                }
            }
        }

        public double MoQty {
            get {
                return moQty;
            }
            set { 
                if (!object.Equals(moQty, value)) {
                    this.moQty = value;
                    OnChange(EventFlag.FldMoQty);
                }
            }
        }

        public double MoMoney {
            get {
                return moMoney;
            }
            set { 
                if (!object.Equals(moMoney, value)) {
                    this.moMoney = value;
                    OnChange(EventFlag.FldMoMoney);
                }
            }
        }

        public double MiQty {
            get {
                return miQty;
            }
            set { 
                if (!object.Equals(miQty, value)) {
                    this.miQty = value;
                    OnChange(EventFlag.FldMiQty);
                }
            }
        }

        public double MiMoney {
            get {
                return miMoney;
            }
            set { 
                if (!object.Equals(miMoney, value)) {
                    this.miMoney = value;
                    OnChange(EventFlag.FldMiMoney);
                }
            }
        }

        public double CpQty {
            get {
                return cpQty;
            }
            set { 
                if (!object.Equals(cpQty, value)) {
                    this.cpQty = value;
                    OnChange(EventFlag.FldCpQty);
                }
            }
        }

        public double CpMoney {
            get {
                return cpMoney;
            }
            set { 
                if (!object.Equals(cpMoney, value)) {
                    this.cpMoney = value;
                    OnChange(EventFlag.FldCpMoney);
                }
            }
        }

        public double ClQty {
            get {
                return clQty;
            }
            set { 
                if (!object.Equals(clQty, value)) {
                    this.clQty = value;
                    OnChange(EventFlag.FldClQty);
                }
            }
        }

        public double ClMoney {
            get {
                return clMoney;
            }
            set { 
                if (!object.Equals(clMoney, value)) {
                    this.clMoney = value;
                    OnChange(EventFlag.FldClMoney);
                }
            }
        }

        public double RoQty {
            get {
                return roQty;
            }
            set { 
                if (!object.Equals(roQty, value)) {
                    this.roQty = value;
                    OnChange(EventFlag.FldRoQty);
                }
            }
        }

        public double RoMoney {
            get {
                return roMoney;
            }
            set { 
                if (!object.Equals(roMoney, value)) {
                    this.roMoney = value;
                    OnChange(EventFlag.FldRoMoney);
                }
            }
        }

        public double RrQty {
            get {
                return rrQty;
            }
            set { 
                if (!object.Equals(rrQty, value)) {
                    this.rrQty = value;
                    OnChange(EventFlag.FldRrQty);
                }
            }
        }

        public double RrMoney {
            get {
                return rrMoney;
            }
            set { 
                if (!object.Equals(rrMoney, value)) {
                    this.rrMoney = value;
                    OnChange(EventFlag.FldRrMoney);
                }
            }
        }

        public double JiQty {
            get {
                return jiQty;
            }
            set { 
                if (!object.Equals(jiQty, value)) {
                    this.jiQty = value;
                    OnChange(EventFlag.FldJiQty);
                }
            }
        }

        public double JiMoney {
            get {
                return jiMoney;
            }
            set { 
                if (!object.Equals(jiMoney, value)) {
                    this.jiMoney = value;
                    OnChange(EventFlag.FldJiMoney);
                }
            }
        }

        public double JoQty {
            get {
                return joQty;
            }
            set { 
                if (!object.Equals(joQty, value)) {
                    this.joQty = value;
                    OnChange(EventFlag.FldJoQty);
                }
            }
        }

        public double JoMoney {
            get {
                return joMoney;
            }
            set { 
                if (!object.Equals(joMoney, value)) {
                    this.joMoney = value;
                    OnChange(EventFlag.FldJoMoney);
                }
            }
        }

        public double JtQty {
            get {
                return jtQty;
            }
            set { 
                if (!object.Equals(jtQty, value)) {
                    this.jtQty = value;
                    OnChange(EventFlag.FldJtQty);
                }
            }
        }

        public double JtMoney {
            get {
                return jtMoney;
            }
            set { 
                if (!object.Equals(jtMoney, value)) {
                    this.jtMoney = value;
                    OnChange(EventFlag.FldJtMoney);
                }
            }
        }

        public double JrQty {
            get {
                return jrQty;
            }
            set { 
                if (!object.Equals(jrQty, value)) {
                    this.jrQty = value;
                    OnChange(EventFlag.FldJrQty);
                }
            }
        }

        public double JrMoney {
            get {
                return jrMoney;
            }
            set { 
                if (!object.Equals(jrMoney, value)) {
                    this.jrMoney = value;
                    OnChange(EventFlag.FldJrMoney);
                }
            }
        }

        public double JfQty {
            get {
                return jfQty;
            }
            set { 
                if (!object.Equals(jfQty, value)) {
                    this.jfQty = value;
                    OnChange(EventFlag.FldJfQty);
                }
            }
        }

        public double JfMoney {
            get {
                return jfMoney;
            }
            set { 
                if (!object.Equals(jfMoney, value)) {
                    this.jfMoney = value;
                    OnChange(EventFlag.FldJfMoney);
                }
            }
        }

        public double QmQty {
            get {
                return qmQty;
            }
            set { 
                if (!object.Equals(qmQty, value)) {
                    this.qmQty = value;
                    OnChange(EventFlag.FldQmQty);
                }
            }
        }

        public double QmMoney {
            get {
                return qmMoney;
            }
            set { 
                if (!object.Equals(qmMoney, value)) {
                    this.qmMoney = value;
                    OnChange(EventFlag.FldQmMoney);
                }
            }
        }

        public double SqdrQty {
            get {
                return sqdrQty;
            }
            set { 
                if (!object.Equals(sqdrQty, value)) {
                    this.sqdrQty = value;
                    OnChange(EventFlag.FldSqdrQty);
                }
            }
        }

        public double SqdrMoney {
            get {
                return sqdrMoney;
            }
            set { 
                if (!object.Equals(sqdrMoney, value)) {
                    this.sqdrMoney = value;
                    OnChange(EventFlag.FldSqdrMoney);
                }
            }
        }

        public double BqdcQty {
            get {
                return bqdcQty;
            }
            set { 
                if (!object.Equals(bqdcQty, value)) {
                    this.bqdcQty = value;
                    OnChange(EventFlag.FldBqdcQty);
                }
            }
        }

        public double BqdcMoney {
            get {
                return bqdcMoney;
            }
            set { 
                if (!object.Equals(bqdcMoney, value)) {
                    this.bqdcMoney = value;
                    OnChange(EventFlag.FldBqdcMoney);
                }
            }
        }

        /// <summary>
        /// List-price money is computed on each read as quantity times HangPrice. For example,
        /// QcQty 4 and HangPrice 25.5 give 102. It is not stored, copied or compared, and no event
        /// names it. Listeners see it change only through the events of the quantity or of
        /// HangPrice.
        /// </summary>
        public double HqcMoney {
            get {
                return QcQty * HangPrice;
            }
        }

        /// <summary>
        /// The getter reads through the BpQty and HangPrice properties, so it reflects the latest
        /// assigned values. With BpQty 2 and HangPrice 12.5 it returns 25.
        /// </summary>
        public double HbpMoney {
            get {
                return BpQty * HangPrice;
            }
        }

        public double HpiMoney {
            get {
                return PiQty * HangPrice;
            }
        }

        public double HprMoney {
            get {
                return PrQty * HangPrice;
            }
        }

        public double HsoMoney {
            get {
                return SoQty * HangPrice;
            }
        }

        public double HsrMoney {
            get {
                return SrQty * HangPrice;
            }
        }

        /// <summary>
        /// Trace: OoQty -2 and HangPrice 30 give -60. A negative quantity yields negative list
        /// money, with no clamp.
        /// </summary>
        public double HooMoney {
            get {
                return OoQty * HangPrice;
            }
        }

        public double HoiMoney {
            get {
                return OiQty * HangPrice;
            }
        }

        public double HmoMoney {
            get {
                return MoQty * HangPrice;
            }
        }

        /// <summary>
        /// The product carries ordinary double rounding. MiQty 3 and HangPrice 0.1 give
        /// 0.30000000000000004, not 0.3, and NaN or infinity in either input passes through.
        /// </summary>
        public double HmiMoney {
            get {
                return MiQty * HangPrice;
            }
        }

        public double HcpMoney {
            get {
                return CpQty * HangPrice;
            }
        }

        public double HclMoney {
            get {
                return ClQty * HangPrice;
            }
        }

        public double HroMoney {
            get {
                return RoQty * HangPrice;
            }
        }

        public double HrrMoney {
            get {
                return RrQty * HangPrice;
            }
        }

        public double HjiMoney {
            get {
                return JiQty * HangPrice;
            }
        }

        public double HjoMoney {
            get {
                return JoQty * HangPrice;
            }
        }

        public double HjtMoney {
            get {
                return JtQty * HangPrice;
            }
        }

        public double HjrMoney {
            get {
                return JrQty * HangPrice;
            }
        }

        /// <summary>
        /// When HangPrice is zero this reads zero, however large QmQty is.
        /// </summary>
        public double HqmMoney {
            get {
                return QmQty * HangPrice;
            }
        }


        /// <summary>
        /// Returns a new row with the same field values. The new row has no Changed or
        /// PropertyChanged subscribers and no open edit.
        /// </summary>
        public StockQuery Copy() {
            // The parameterless constructor leaves the new row's bak and event fields null before
            // Copy fills in the data fields.
            var dst = new StockQuery();
            // This resolves to the Copy(StockQuery) overload, which copies this row's stored
            // fields into dst.
            dst.Copy(this);
            return dst;
        }

        /// <summary>
        /// Writes fields directly rather than through the setters, so no events fire, and leaves
        /// bak untouched. Strings are shared by reference, which is harmless because .NET strings
        /// are immutable. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(StockQuery src) {
            // Because no events fire, views bound to this row are not told of the new values.
            // Callers that need notifications must assign through the properties instead.
            this.warehouseName = src.warehouseName;
            this.goodsTypeName = src.goodsTypeName;
            this.brandName = src.brandName;
            this.goodsNo = src.goodsNo;
            this.goodsName = src.goodsName;
            this.series = src.series;
            this.years = src.years;
            this.color = src.color;
            this.sizeValue = src.sizeValue;
            this.property1 = src.property1;
            this.property2 = src.property2;
            this.property3 = src.property3;
            // hangPrice is copied along with the quantities, so at the moment of copying the
            // copy's H*Money values equal those of the source.
            this.hangPrice = src.hangPrice;
            this.qcQty = src.qcQty;
            this.qcMoney = src.qcMoney;
            this.bpQty = src.bpQty;
            this.bpMoney = src.bpMoney;
            this.piQty = src.piQty;
            this.piMoney = src.piMoney;
            this.prQty = src.prQty;
            this.prMoney = src.prMoney;
            this.soQty = src.soQty;
            this.soMoney = src.soMoney;
            this.srQty = src.srQty;
            this.srMoney = src.srMoney;
            this.ooQty = src.ooQty;
            this.ooMoney = src.ooMoney;
            this.oiQty = src.oiQty;
            this.oiMoney = src.oiMoney;
            this.moQty = src.moQty;
            this.moMoney = src.moMoney;
            this.miQty = src.miQty;
            this.miMoney = src.miMoney;
            this.cpQty = src.cpQty;
            this.cpMoney = src.cpMoney;
            this.clQty = src.clQty;
            this.clMoney = src.clMoney;
            this.roQty = src.roQty;
            this.roMoney = src.roMoney;
            this.rrQty = src.rrQty;
            this.rrMoney = src.rrMoney;
            this.jiQty = src.jiQty;
            this.jiMoney = src.jiMoney;
            this.joQty = src.joQty;
            this.joMoney = src.joMoney;
            this.jtQty = src.jtQty;
            this.jtMoney = src.jtMoney;
            this.jrQty = src.jrQty;
            this.jrMoney = src.jrMoney;
            this.jfQty = src.jfQty;
            this.jfMoney = src.jfMoney;
            this.qmQty = src.qmQty;
            this.qmMoney = src.qmMoney;
            this.sqdrQty = src.sqdrQty;
            this.sqdrMoney = src.sqdrMoney;
            this.bqdcQty = src.bqdcQty;
            this.bqdcMoney = src.bqdcMoney;
        }

        /// <summary>
        /// Only the first BeginEdit takes a snapshot; further calls before EndEdit or CancelEdit
        /// are ignored. CancelEdit therefore returns to the values from the start of the outermost
        /// edit.
        /// </summary>
        void System.ComponentModel.IEditableObject.BeginEdit() {
            if (bak == null) {
                // bak is set before OnChange, so a Changed handler for BeginEdit already finds the
                // edit open. The snapshot's own bak stays null, since Copy never copies that
                // field.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        /// <summary>
        /// Does nothing unless an edit is open.
        /// </summary>
        void System.ComponentModel.IEditableObject.CancelEdit() {
            // Calling CancelEdit with no edit open, or twice in a row, raises nothing, because the
            // call finds bak null.
            if (bak != null) {
                // Restoring goes through Copy, so no per-field events fire. Listeners learn of the
                // rollback only from the CancelEdit flag on Changed, and PropertyChanged stays
                // silent.
                Copy(bak);
                // bak is cleared only after Copy(bak) has read from it, and before OnChange, so a
                // CancelEdit handler may call BeginEdit again and get a fresh snapshot.
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        /// <summary>
        /// Keeps the current values and drops the snapshot, so a later CancelEdit has nothing to
        /// undo.
        /// </summary>
        void System.ComponentModel.IEditableObject.EndEdit() {
            // Trace: BeginEdit with QcQty 1, set QcQty to 5, then EndEdit. QcQty stays 5, and a
            // later CancelEdit finds bak null and does nothing.
            if (bak != null) {
                bak = null;
                // Clearing bak before OnChange lets an EndEdit handler call BeginEdit again and
                // snapshot the committed values.
                OnChange(EventFlag.EndEdit);
            }
        }

        /// <summary>
        /// Changed runs first, then PropertyChanged. Each event is checked for null, so a row with
        /// no listeners raises nothing.
        /// </summary>
        protected void OnChange(EventFlag flag) {
            // Because Changed runs before PropertyChanged, a Changed handler that assigns another
            // property causes that property's Changed and PropertyChanged to run in full, nested
            // inside this call, before PropertyChanged for the first change goes out.
            if (Changed != null) Changed(this, flag);
            // With only PropertyChanged subscribed, the edit flags produce no event at all, while
            // the field flags still produce their names.
            if (PropertyChanged != null) {
                // Switching on the enum value keeps the three edit flags away from the name step.
                // They share one break.
                switch (flag) {
                    case EventFlag.BeginEdit:
                    case EventFlag.CancelEdit:
                    case EventFlag.EndEdit:
                        break;
                    // Every Fld member lands here. A new flag without a three-letter prefix would
                    // give a wrong name, and one shorter than three characters would make
                    // Substring throw ArgumentOutOfRangeException.
                    default:
                        // Substring(3) drops the Fld prefix: FldQcQty becomes "QcQty", matching
                        // the property name. The edit flags are skipped above because they name no
                        // property; BeginEdit would give "inEdit".
                        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag.ToString().Substring(3)));
                        break;
                }
            }
        }


        /// <summary>
        /// Two rows are equal when every stored field matches. Computed money values and the edit
        /// snapshot play no part. An instance of a subclass can compare equal to a StockQuery.
        /// </summary>
        public override bool Equals(object o) {
            // A null argument is unequal to every row and never reaches the field comparisons.
            if(o == null) return false;
            // Any object that is not a StockQuery or a subclass of it returns false here, so the
            // as cast below cannot yield null.
            if(!(o is StockQuery)) return false;
            var vo = o as StockQuery;

            // Strings compare by value, with null equal only to null. Doubles compare by
            // Double.Equals, so two NaN fields match each other.
            return object.Equals(this.warehouseName,vo.warehouseName)
             && object.Equals(this.goodsTypeName,vo.goodsTypeName)
             && object.Equals(this.brandName,vo.brandName)
             && object.Equals(this.goodsNo,vo.goodsNo)
             && object.Equals(this.goodsName,vo.goodsName)
             && object.Equals(this.series,vo.series)
             && object.Equals(this.years,vo.years)
             && object.Equals(this.color,vo.color)
             && object.Equals(this.sizeValue,vo.sizeValue)
             && object.Equals(this.property1,vo.property1)
             && object.Equals(this.property2,vo.property2)
             && object.Equals(this.property3,vo.property3)
             && object.Equals(this.hangPrice,vo.hangPrice)
             && object.Equals(this.qcQty,vo.qcQty)
             && object.Equals(this.qcMoney,vo.qcMoney)
             && object.Equals(this.bpQty,vo.bpQty)
             && object.Equals(this.bpMoney,vo.bpMoney)
             && object.Equals(this.piQty,vo.piQty)
             && object.Equals(this.piMoney,vo.piMoney)
             && object.Equals(this.prQty,vo.prQty)
             && object.Equals(this.prMoney,vo.prMoney)
             && object.Equals(this.soQty,vo.soQty)
             && object.Equals(this.soMoney,vo.soMoney)
             && object.Equals(this.srQty,vo.srQty)
             && object.Equals(this.srMoney,vo.srMoney)
             && object.Equals(this.ooQty,vo.ooQty)
             && object.Equals(this.ooMoney,vo.ooMoney)
             && object.Equals(this.oiQty,vo.oiQty)
             && object.Equals(this.oiMoney,vo.oiMoney)
             && object.Equals(this.moQty,vo.moQty)
             && object.Equals(this.moMoney,vo.moMoney)
             && object.Equals(this.miQty,vo.miQty)
             && object.Equals(this.miMoney,vo.miMoney)
             && object.Equals(this.cpQty,vo.cpQty)
             && object.Equals(this.cpMoney,vo.cpMoney)
             && object.Equals(this.clQty,vo.clQty)
             && object.Equals(this.clMoney,vo.clMoney)
             && object.Equals(this.roQty,vo.roQty)
             && object.Equals(this.roMoney,vo.roMoney)
             && object.Equals(this.rrQty,vo.rrQty)
             && object.Equals(this.rrMoney,vo.rrMoney)
             && object.Equals(this.jiQty,vo.jiQty)
             && object.Equals(this.jiMoney,vo.jiMoney)
             && object.Equals(this.joQty,vo.joQty)
             && object.Equals(this.joMoney,vo.joMoney)
             && object.Equals(this.jtQty,vo.jtQty)
             && object.Equals(this.jtMoney,vo.jtMoney)
             && object.Equals(this.jrQty,vo.jrQty)
             && object.Equals(this.jrMoney,vo.jrMoney)
             && object.Equals(this.jfQty,vo.jfQty)
             && object.Equals(this.jfMoney,vo.jfMoney)
             && object.Equals(this.qmQty,vo.qmQty)
             && object.Equals(this.qmMoney,vo.qmMoney)
             && object.Equals(this.sqdrQty,vo.sqdrQty)
             && object.Equals(this.sqdrMoney,vo.sqdrMoney)
             && object.Equals(this.bqdcQty,vo.bqdcQty)
             && object.Equals(this.bqdcMoney,vo.bqdcMoney)
            ;
        }

        /// <summary>
        /// The text fields are settable, so a row's hash changes when any of them is set. A row
        /// held as a key in a dictionary or a hash set must not have them changed while there, or
        /// it can no longer be found.
        /// </summary>
        public override int GetHashCode() {
            // Built from the text fields only, so rows that Equals treats as equal always hash alike.
            unchecked {
                // unchecked lets h * 31 wrap around rather than throw when the project is built
                // with overflow checking. With every text field null, the loop just multiplies 17
                // by 31 for each field, wrapping as it goes.
                int h = 17;
                foreach (var s in new string[] { warehouseName, goodsTypeName, brandName, goodsNo, goodsName, series, years, color, sizeValue, property1, property2, property3 }) {
                    // Trace for the first two steps: starting at 17, a null field gives 17 * 31 +
                    // 0 = 527, and a next field with hash 5 gives 527 * 31 + 5 = 16342. Each
                    // position changes a field's weight, so swapping two values usually changes
                    // the hash.
                    h = h * 31 + (s == null ? 0 : s.GetHashCode());
                }
                return h;
            }
        }
    }
}
