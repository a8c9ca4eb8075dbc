/*
 * Holds one row of shop retail figures with change tracking and value equality. Each property
 * setter trims strings and compares the value with the stored one. Only when they differ does it
 * store the value and call OnChange, which sets isModified, raises PropertyChanged with the
 * property name and then raises Changed with a field flag. BeginEdit keeps a snapshot in bak,
 * CancelEdit writes it back through Copy(src) without per-field events, and EndEdit drops it.
 * Equals compares all nine data fields, while GetHashCode uses Amount alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.FranchiseeRetailOfShop")]
    public class FranchiseeRetailOfShop : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string comName;
        private string goodsTypeName;
        private string ioTypeNameOfType;
        private string mm;
        private double qty;
        private string series;
        private string warehouseName;
        private string yyyy;
        /// <summary>
        /// bak and isModified are NonSerialized, so neither a pending snapshot nor the modified
        /// mark travels with a serialized row.
        /// </summary>
        [NonSerialized]
        private FranchiseeRetailOfShop bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only OnChange for a field flag, or this setter, changes the value. Cancelling an edit
        /// does not reset it.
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
        public delegate void ChangedHandler(FranchiseeRetailOfShop src, EventFlag flag);

        /// <summary>
        /// Edit flags come first, and each field flag is "Fld" plus the property name, because
        /// OnChange drops the first three characters; for example, FldWarehouseName gives
        /// "WarehouseName".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldComName,FldGoodsTypeName,FldIoTypeNameOfType,FldMm,FldQty,FldSeries,FldWarehouseName,FldYyyy
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double Amount
        {
            get { return amount; }
            set
            {
                double v = value;
                // Boxed comparison through Double.Equals treats NaN as equal to NaN and 0.0 as
                // equal to -0.0, so neither kind of assignment raises an event.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string ComName
        {
            get { return comName; }
            set
            {
                // Trimming happens before the comparison, so " North " over "North" raises
                // nothing. A null value stays null, but whitespace alone becomes an empty string,
                // which differs from null and raises FldComName.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comName, v))
                {
                    comName = v;
                    OnChange(EventFlag.FldComName);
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

        public string Mm
        {
            get { return mm; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mm, v))
                {
                    mm = v;
                    OnChange(EventFlag.FldMm);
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

        public string Yyyy
        {
            get { return yyyy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(yyyy, v))
                {
                    yyyy = v;
                    OnChange(EventFlag.FldYyyy);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a new row with the same data but with no subscribers, no snapshot and isModified
        /// false.
        /// </summary>
        public FranchiseeRetailOfShop Copy()
        {
            FranchiseeRetailOfShop v = new FranchiseeRetailOfShop();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly, so no trimming, no modified mark and no events
        /// occur. A null src throws NullReferenceException.
        /// </summary>
        public void Copy(FranchiseeRetailOfShop src)
        {
            amount = src.amount;
            comName = src.comName;
            goodsTypeName = src.goodsTypeName;
            ioTypeNameOfType = src.ioTypeNameOfType;
            mm = src.mm;
            qty = src.qty;
            series = src.series;
            warehouseName = src.warehouseName;
            yyyy = src.yyyy;
        }

        /// <summary>
        /// While a snapshot exists, further calls do nothing, so the first BeginEdit's state is the
        /// one kept.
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
        /// All fields are restored at once and only CancelEdit is raised, so bound listeners must
        /// read the row again to see the restored values.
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
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags bypass isModified and PropertyChanged but still go to Changed. Field flags
        /// raise PropertyChanged first and Changed second.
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
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares the nine data fields with object.Equals, so null equals null, strings compare
        /// by value and doubles by Double.Equals. bak, isModified and subscribers are ignored, so a
        /// row in the middle of an edit equals an untouched row with the same values. The is test
        /// also accepts subclasses.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is FranchiseeRetailOfShop))
                return false;
            FranchiseeRetailOfShop b = o as FranchiseeRetailOfShop;
            return object.Equals(amount, b.amount)
                && object.Equals(comName, b.comName)
                && object.Equals(goodsTypeName, b.goodsTypeName)
                && object.Equals(ioTypeNameOfType, b.ioTypeNameOfType)
                && object.Equals(mm, b.mm)
                && object.Equals(qty, b.qty)
                && object.Equals(series, b.series)
                && object.Equals(warehouseName, b.warehouseName)
                && object.Equals(yyyy, b.yyyy)
                ;
        }
        /// <summary>
        /// Rows that are equal under Equals share the same Amount and so the same hash. Rows that
        /// differ only in other fields collide. Because Amount is settable, a row kept in a
        /// hash-based collection has to keep its Amount while stored, or lookups will not find it.
        /// </summary>
        public override int GetHashCode()
        {
            return amount.GetHashCode();
        }
        #endregion object override

    }
}
