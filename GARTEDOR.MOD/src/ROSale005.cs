/*
 * Holds one row of sale figures with tracked edits. Each property setter normalises the incoming
 * value, stores it only when it differs from the current one, and reports through OnChange.
 * OnChange marks the row modified, raises PropertyChanged with the property name and then raises
 * Changed, which ROSale005List listens to. The IEditableObject methods snapshot the fields into
 * bak with Copy, restore them on cancel and drop the snapshot on end, while Equals and GetHashCode
 * look at only a few of the fields.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ROSale005")]
    public class ROSale005 : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string biztype;
        private double mm;
        private string brandName;
        private string color;
        private string goodsName;
        private string goodsNo;
        private string goodsTypeName;
        private string property1;
        private string property2;
        private string property3;
        private string sizeValue;
        private string warehouseName;
        private double qty;
        private double tagamount;
        private double yyyy;
        /// <summary>
        /// bak is non-null exactly while an edit is open. It holds a field-for-field copy taken by
        /// BeginEdit.
        /// </summary>
        [NonSerialized]
        private ROSale005 bak;
        /// <summary>
        /// isModified turns true on the first real field change. Nothing in this class resets it;
        /// only the IsModified setter can clear it.
        /// </summary>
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
        public delegate void ChangedHandler(ROSale005 src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The first three flags describe the edit cycle. Every other name is "Fld" followed by
            /// a property name, because OnChange gets the PropertyChanged name by dropping the
            /// first three characters, so a new field needs a flag that follows this pattern.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBiztype,FldMm,FldBrandName,FldColor,FldGoodsName,FldGoodsNo,FldGoodsTypeName,FldProperty1,FldProperty2,FldProperty3,FldSizeValue,FldWarehouseName,FldQty,FldTagamount,FldYyyy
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
                // object.Equals boxes both doubles and uses Double.Equals, so setting the stored
                // value again raises nothing. NaN counts as equal to NaN, and 0.0 equals -0.0, so
                // replacing one with the other raises no event either.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string Biztype
        {
            get { return biztype; }
            set
            {
                // Text is trimmed before the comparison, so setting "  red " stores "red", and
                // setting "red " while "red" is stored raises no event. Null stays null, but an
                // all-blank string becomes empty and counts as a change from null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(biztype, v))
                {
                    biztype = v;
                    OnChange(EventFlag.FldBiztype);
                }
            }
        }

        public double Mm
        {
            get { return mm; }
            set
            {
                double v = value;
                if (!object.Equals(mm, v))
                {
                    mm = v;
                    OnChange(EventFlag.FldMm);
                }
            }
        }

        public string BrandName
        {
            get { return brandName; }
            set
            {
                string v = value == null ? null : value.Trim();
                // Same trim-then-compare rule as Biztype. Every string setter below follows it, so
                // stored text never has leading or trailing white space.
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

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                // Qty follows the same rule as the other numbers: only a value that differs under
                // Double.Equals reaches OnChange.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public double Tagamount
        {
            get { return tagamount; }
            set
            {
                double v = value;
                if (!object.Equals(tagamount, v))
                {
                    tagamount = v;
                    OnChange(EventFlag.FldTagamount);
                }
            }
        }

        public double Yyyy
        {
            get { return yyyy; }
            set
            {
                double v = value;
                // Last of the numeric fields. Its change is reported as FldYyyy, which becomes the
                // property name "Yyyy".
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
        /// Builds a fresh row and fills it through Copy(src). The new row has no subscribers, no
        /// snapshot, and isModified false.
        /// </summary>
        public ROSale005 Copy()
        {
            ROSale005 v = new ROSale005();
            v.Copy(this);
            return v;
        }
        public void Copy(ROSale005 src)
        {
            // Assigns the fields directly instead of through the setters, so copying raises no
            // PropertyChanged or Changed and leaves isModified untouched. bak is not copied. Any
            // new data field must be added here, or CancelEdit will not restore it.
            yyyy = src.yyyy;
            tagamount = src.tagamount;
            qty = src.qty;
            warehouseName = src.warehouseName;
            sizeValue = src.sizeValue;
            property3 = src.property3;
            property2 = src.property2;
            property1 = src.property1;
            goodsTypeName = src.goodsTypeName;
            goodsNo = src.goodsNo;
            goodsName = src.goodsName;
            color = src.color;
            brandName = src.brandName;
            amount = src.amount;
            biztype = src.biztype;
            mm = src.mm;
        }

        void IEditableObject.BeginEdit()
        {
            // A BeginEdit call while a snapshot exists is ignored, which keeps the earliest state
            // as the restore point.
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
                // Restores the snapshot silently: listeners hear only the CancelEdit flag, not
                // each field that went back. isModified stays true if a field had changed during
                // the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the current values and discards the snapshot, so the next BeginEdit takes
                // a new one.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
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
                    // Example: FldAmount.ToString() is "FldAmount", and Substring(3) gives
                    // "Amount", the name of the changed property.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed is raised after PropertyChanged, and also for the three edit flags. This is
            // how ROSale005List learns of BeginEdit, CancelEdit and EndEdit.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            // Null or any object that is not a ROSale005 is unequal.
            if (o == null)
                return false;
            if (!(o is ROSale005))
                return false;
            ROSale005 b = o as ROSale005;
            // Only amount, biztype and mm are compared, so two rows that agree on these three are
            // equal even if every other field differs.
            return object.Equals(amount, b.amount)
                && object.Equals(biztype, b.biztype)
                && object.Equals(mm, b.mm)
                ;
        }
        public override int GetHashCode()
        {
            // Hash uses amount alone. This is consistent with Equals, since equal rows share
            // amount. Setting Amount changes the hash, so a row kept in a hash-based collection
            // must not have Amount changed while it is stored there.
            return amount.GetHashCode();
        }
        #endregion object override

    }
}
