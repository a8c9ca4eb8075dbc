/*
 * Holds one stock row with quantities, prices, amounts and descriptive text, as an editable object
 * that reports every real change. Each property setter normalises its value and compares it with
 * the stored one. Only on a difference does it store the value and call OnChange with that field's
 * flag, which sets isModified and raises PropertyChanged and Changed. BeginEdit snapshots all
 * fields through Copy, CancelEdit copies them back, and EndEdit discards the snapshot. Equals
 * compares all twenty-one data fields, and GetHashCode uses amount alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeStock")]
    public class FranchiseeStock : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Copy transfers the twenty-one data fields below and Equals compares them. bak and
        /// isModified are left out of both.
        /// </summary>
        private double amount;
        private string color;
        private string comName;
        private double costMoney;
        private double enRouteQty;
        private string goodsName;
        private string goodsNo;
        private string goodsTypeName;
        private double hangPrice;
        private double hangPriceAmt;
        private string ioTypeNameOfType;
        private double outRouteQty;
        private double price;
        private string property1;
        private string property2;
        private string property3;
        private double qty;
        private string series;
        private string sizeValue;
        private string warehouseName;
        private string years;
        [NonSerialized]
        private FranchiseeStock bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// The setter is the only way isModified returns to false. No field change, Copy or
        /// CancelEdit clears it.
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
        public delegate void ChangedHandler(FranchiseeStock src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The first three names are edit steps. Every other name must be Fld plus the exact
            /// property name, because OnChange derives the PropertyChanged name by cutting off the
            /// first three characters.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldColor,FldComName,FldCostMoney,FldEnRouteQty,FldGoodsName,FldGoodsNo,FldGoodsTypeName,FldHangPrice,FldHangPriceAmt,FldIoTypeNameOfType,FldOutRouteQty,FldPrice,FldProperty1,FldProperty2,FldProperty3,FldQty,FldSeries,FldSizeValue,FldWarehouseName,FldYears
        }

        /// <summary>
        /// Changed carries the flag, so a listener can tell edit steps apart and see which field
        /// changed. PropertyChanged carries only the property name.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals. Setting the same value,
                // or NaN over NaN, raises nothing, and 0.0 and -0.0 also count as equal.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    // Notification happens after the field is written, so PropertyChanged and
                    // Changed handlers read the new Amount.
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string Color
        {
            get { return color; }
            set
            {
                // Strings are trimmed before comparison and storage, and null stays null. Setting
                // "  Red " stores "Red", and a later "Red" raises no event, while an empty string
                // over null does.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        public string ComName
        {
            get { return comName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comName, v))
                {
                    comName = v;
                    OnChange(EventFlag.FldComName);
                }
            }
        }

        public double CostMoney
        {
            get { return costMoney; }
            set
            {
                double v = value;
                if (!object.Equals(costMoney, v))
                {
                    costMoney = v;
                    OnChange(EventFlag.FldCostMoney);
                }
            }
        }

        public double EnRouteQty
        {
            get { return enRouteQty; }
            set
            {
                double v = value;
                if (!object.Equals(enRouteQty, v))
                {
                    enRouteQty = v;
                    OnChange(EventFlag.FldEnRouteQty);
                }
            }
        }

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

        public string GoodsTypeName
        {
            get { return goodsTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goodsTypeName, v))
                {
                    goodsTypeName = v;
                    OnChange(EventFlag.FldGoodsTypeName);
                }
            }
        }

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
        /// No setter recomputes HangPriceAmt or Amount when HangPrice, Price or Qty change. Each is
        /// stored only as assigned.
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

        public string IoTypeNameOfType
        {
            get { return ioTypeNameOfType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(ioTypeNameOfType, v))
                {
                    ioTypeNameOfType = v;
                    OnChange(EventFlag.FldIoTypeNameOfType);
                }
            }
        }

        public double OutRouteQty
        {
            get { return outRouteQty; }
            set
            {
                double v = value;
                if (!object.Equals(outRouteQty, v))
                {
                    outRouteQty = v;
                    OnChange(EventFlag.FldOutRouteQty);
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

        public string WarehouseName
        {
            get { return warehouseName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseName, v))
                {
                    warehouseName = v;
                    OnChange(EventFlag.FldWarehouseName);
                }
            }
        }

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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a detached duplicate with the same data fields, but with no bak, isModified
        /// false and no event subscribers.
        /// </summary>
        public FranchiseeStock Copy()
        {
            FranchiseeStock v = new FranchiseeStock();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly rather than through the setters, so no trimming, comparison,
        /// events or isModified change happens. A null src throws NullReferenceException at the
        /// first read.
        /// </summary>
        public void Copy(FranchiseeStock src)
        {
            amount = src.amount;
            color = src.color;
            comName = src.comName;
            costMoney = src.costMoney;
            enRouteQty = src.enRouteQty;
            goodsName = src.goodsName;
            goodsNo = src.goodsNo;
            goodsTypeName = src.goodsTypeName;
            hangPrice = src.hangPrice;
            hangPriceAmt = src.hangPriceAmt;
            ioTypeNameOfType = src.ioTypeNameOfType;
            outRouteQty = src.outRouteQty;
            price = src.price;
            property1 = src.property1;
            property2 = src.property2;
            property3 = src.property3;
            qty = src.qty;
            series = src.series;
            sizeValue = src.sizeValue;
            warehouseName = src.warehouseName;
            years = src.years;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of an open edit takes the snapshot. Later calls keep the
            // original one, so CancelEdit returns to the state before the first call.
            if (bak == null)
            {
                // Copy() produces a separate object, so later setter calls on this instance do not
                // alter the snapshot.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Rolls all twenty-one fields back at once. Because this bypasses the setters,
                // listeners get only the CancelEdit flag, not one PropertyChanged per restored
                // field.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the edited values and discards the snapshot. isModified stays whatever the
                // edits set it to.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // For example, setting Qty from 3 to 5 sends FldQty here. That sets isModified, raises
            // PropertyChanged with "Qty" and then raises Changed with FldQty.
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
            // Changed is raised for every flag, including the three edit steps that skip the
            // PropertyChanged branch.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            // Any object that is a FranchiseeStock, including a derived type, is compared field by
            // field. Snapshot and modified state are ignored, so an object and its Copy() are
            // equal.
            if (o == null)
                return false;
            if (!(o is FranchiseeStock))
                return false;
            // The is check above guarantees that the as cast yields non-null here.
            FranchiseeStock b = o as FranchiseeStock;
            // Doubles go through object.Equals, so NaN fields compare equal to NaN. Strings
            // compare ordinally and case-sensitively, with null equal only to null.
            return object.Equals(amount, b.amount)
                && object.Equals(color, b.color)
                && object.Equals(comName, b.comName)
                && object.Equals(costMoney, b.costMoney)
                && object.Equals(enRouteQty, b.enRouteQty)
                && object.Equals(goodsName, b.goodsName)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(goodsTypeName, b.goodsTypeName)
                && object.Equals(hangPrice, b.hangPrice)
                && object.Equals(hangPriceAmt, b.hangPriceAmt)
                && object.Equals(ioTypeNameOfType, b.ioTypeNameOfType)
                && object.Equals(outRouteQty, b.outRouteQty)
                && object.Equals(price, b.price)
                && object.Equals(property1, b.property1)
                && object.Equals(property2, b.property2)
                && object.Equals(property3, b.property3)
                && object.Equals(qty, b.qty)
                && object.Equals(series, b.series)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(warehouseName, b.warehouseName)
                && object.Equals(years, b.years)
                ;
        }
        public override int GetHashCode()
        {
            // Uses amount only, which stays consistent with Equals because equal objects share
            // amount. Since Amount is settable, an instance used as a hash key must not have
            // Amount changed while it is stored.
            return amount.GetHashCode();
        }
        #endregion object override

    }
}
