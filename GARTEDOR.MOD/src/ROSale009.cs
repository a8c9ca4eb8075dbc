/*
 * Holds one row of sale figures per employee and goods item, with descriptive text such as brand,
 * colour, size, warehouse and date parts, plus quantity and amount values. Each property setter
 * trims text, ignores values equal to the stored one and otherwise reports the change through
 * OnChange. OnChange raises PropertyChanged with the property name and then Changed with a flag,
 * so both binding controls and an owning list learn of it. IEditableObject support keeps a
 * snapshot in bak from BeginEdit, restores it on CancelEdit and discards it on EndEdit. Equality
 * and hashing look only at a few key fields.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale009")]
    public class ROSale009 : IEditableObject, INotifyPropertyChanged
    {
        private string empName;
        private string goodsNo;
        private double qty;
        private double saleAmount;
        private string billdate;
        private string brandName;
        private string color;
        private string day;
        private string empNo;
        private string goodsName;
        private string goodsTypeName;
        private string month;
        private string property1;
        private string property2;
        private string property3;
        private string series;
        private string sizeValue;
        private string warehouseName;
        private string year;
        private string years;
        private double hangPrice;
        private double hangPriceAmt;
        [NonSerialized]
        private ROSale009 bak;
        [NonSerialized]
        private bool isModified = false;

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
        /// Passes the record along with the flag, so one list handler can serve many records.
        /// </summary>
        public delegate void ChangedHandler(ROSale009 src, EventFlag flag);

        /// <summary>
        /// The first three members are edit steps. Every other member is the property name with a
        /// Fld prefix, which OnChange strips to name the changed property, so a new property needs
        /// a member named Fld plus its exact property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldEmpName,FldGoodsNo,FldQty,FldSaleAmount,FldBilldate,FldBrandName,FldColor,FldDay,FldEmpNo,FldGoodsName,FldGoodsTypeName,FldMonth,FldProperty1,FldProperty2,FldProperty3,FldSeries,FldSizeValue,FldWarehouseName,FldYear,FldYears,FldHangPrice,FldHangPriceAmt
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string EmpName
        {
            get { return empName; }
            set
            {
                // The value is trimmed before the comparison, so " A12 " over a stored "A12"
                // counts as no change and raises nothing. Null stays null, and an empty string
                // stays empty.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empName, v))
                {
                    empName = v;
                    OnChange(EventFlag.FldEmpName);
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

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so setting NaN over NaN
                // is no change, and 0.0 over -0.0 is also treated as equal.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public double SaleAmount
        {
            get { return saleAmount; }
            set
            {
                double v = value;
                if (!object.Equals(saleAmount, v))
                {
                    saleAmount = v;
                    OnChange(EventFlag.FldSaleAmount);
                }
            }
        }

        public string Billdate
        {
            get { return billdate; }
            set
            {
                // The value is kept as trimmed text and is not parsed as a date, so any string is
                // accepted.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billdate, v))
                {
                    billdate = v;
                    OnChange(EventFlag.FldBilldate);
                }
            }
        }

        public string BrandName
        {
            get { return brandName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandName, v))
                {
                    brandName = v;
                    OnChange(EventFlag.FldBrandName);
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

        public string Day
        {
            get { return day; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(day, v))
                {
                    day = v;
                    OnChange(EventFlag.FldDay);
                }
            }
        }

        public string EmpNo
        {
            get { return empNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNo, v))
                {
                    empNo = v;
                    OnChange(EventFlag.FldEmpNo);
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

        public string Month
        {
            get { return month; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(month, v))
                {
                    month = v;
                    OnChange(EventFlag.FldMonth);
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
                // Size is stored as text, so "08" and "8" count as different values and the change
                // is raised.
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

        public string Year
        {
            get { return year; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(year, v))
                {
                    year = v;
                    OnChange(EventFlag.FldYear);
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

        public double HangPrice
        {
            get { return hangPrice; }
            set
            {
                // Not derived from HangPriceAmt or Qty here; each value is set on its own and
                // raises its own change.
                double v = value;
                if (!object.Equals(hangPrice, v))
                {
                    hangPrice = v;
                    OnChange(EventFlag.FldHangPrice);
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds a detached duplicate: a fresh instance receives the field values but no event
        /// subscribers, no bak and a false isModified.
        /// </summary>
        public ROSale009 Copy()
        {
            ROSale009 v = new ROSale009();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the backing fields directly and bypasses the setters, so no trimming, equality
        /// check or events take place. A null src throws NullReferenceException on the first read.
        /// </summary>
        public void Copy(ROSale009 src)
        {
            hangPriceAmt = src.hangPriceAmt;
            hangPrice = src.hangPrice;
            years = src.years;
            year = src.year;
            warehouseName = src.warehouseName;
            sizeValue = src.sizeValue;
            series = src.series;
            property3 = src.property3;
            property2 = src.property2;
            property1 = src.property1;
            month = src.month;
            goodsTypeName = src.goodsTypeName;
            goodsName = src.goodsName;
            empNo = src.empNo;
            day = src.day;
            color = src.color;
            brandName = src.brandName;
            billdate = src.billdate;
            empName = src.empName;
            goodsNo = src.goodsNo;
            qty = src.qty;
            saleAmount = src.saleAmount;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, so the first snapshot is the
            // one CancelEdit restores.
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
                // The rollback is silent at the field level: bound views hear only the CancelEdit
                // flag through Changed, with no PropertyChanged per field, and isModified keeps
                // whatever the edits set.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // EndEdit keeps the edited values and drops the snapshot. With no edit open it
                // does nothing and raises nothing.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit steps skip the modified flag and PropertyChanged. Every field flag sets
            // isModified and names the property, for example "FldSaleAmount".Substring(3) gives
            // "SaleAmount".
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
            // Changed fires for every flag, after PropertyChanged, so a list handler already sees
            // the new value stored.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Equality looks only at empName, goodsNo, qty and saleAmount. Two rows that differ only
        /// in, say, color or warehouseName are equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is test also admits subclasses, and it guarantees that b below is never null.
            if (!(o is ROSale009))
                return false;
            ROSale009 b = o as ROSale009;
            return object.Equals(empName, b.empName)
                && object.Equals(goodsNo, b.goodsNo)
                && object.Equals(qty, b.qty)
                && object.Equals(saleAmount, b.saleAmount)
                ;
        }
        /// <summary>
        /// Hashes empName alone, which is one of the fields Equals compares, so equal records
        /// always share a hash code. A null empName gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (empName == null)
                return 0;
            return empName.GetHashCode();
        }
        #endregion object override

    }
}
