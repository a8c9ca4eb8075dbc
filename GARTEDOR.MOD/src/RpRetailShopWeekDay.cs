/*
 * Holds one row of weekday retail figures (warehouse name, quantity, amount, tag amount, start and
 * end date, day name) with change notification and IEditableObject support. Setters trim string
 * input, ignore values equal to the current one, and otherwise store the value and call OnChange.
 * OnChange marks the row modified, raises PropertyChanged with the property name and then Changed
 * with the flag. BeginEdit keeps a Copy in bak that CancelEdit restores and EndEdit discards; a
 * list holding the row listens on Changed for both edit and field flags.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RpRetailShopWeekDay")]
    public class RpRetailShopWeekDay : IEditableObject, INotifyPropertyChanged
    {
        private string warehouseName;
        private double qty;
        private double amt;
        private double tagAmt;
        private string startDate;
        private string endDate;
        private string dayNameOfWeek;
        /// <summary>
        /// Edit snapshot; non-null only between BeginEdit and the matching EndEdit or CancelEdit,
        /// and excluded from serialization.
        /// </summary>
        [NonSerialized]
        private RpRetailShopWeekDay bak;
        /// <summary>
        /// Turned on by any field change through a setter; only the IsModified setter turns it off
        /// again.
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
        public delegate void ChangedHandler(RpRetailShopWeekDay src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags are "Fld" plus the exact property name, because OnChange cuts off the
            /// first three characters to name the property, e.g. FldDayNameOfWeek gives
            /// "DayNameOfWeek".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldWarehouseName,FldQty,FldAmt,FldTagAmt,FldStartDate,FldEndDate,FldDayNameOfWeek
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string WarehouseName
        {
            get { return warehouseName; }
            set
            {
                // Trimming happens before the equality test, so " Main " over "Main" is no change;
                // null input is stored as null.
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
                // object.Equals on boxed doubles counts NaN equal to NaN, so repeating NaN raises
                // nothing.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
                }
            }
        }

        public double Amt
        {
            get { return amt; }
            set
            {
                double v = value;
                if (!object.Equals(amt, v))
                {
                    amt = v;
                    OnChange(EventFlag.FldAmt);
                }
            }
        }

        public double TagAmt
        {
            get { return tagAmt; }
            set
            {
                double v = value;
                if (!object.Equals(tagAmt, v))
                {
                    tagAmt = v;
                    OnChange(EventFlag.FldTagAmt);
                }
            }
        }

        public string StartDate
        {
            get { return startDate; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(startDate, v))
                {
                    startDate = v;
                    OnChange(EventFlag.FldStartDate);
                }
            }
        }

        public string EndDate
        {
            get { return endDate; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(endDate, v))
                {
                    endDate = v;
                    OnChange(EventFlag.FldEndDate);
                }
            }
        }

        public string DayNameOfWeek
        {
            get { return dayNameOfWeek; }
            set
            {
                // Trimmed like the other strings, so padded day names compare equal to unpadded
                // ones.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(dayNameOfWeek, v))
                {
                    dayNameOfWeek = v;
                    OnChange(EventFlag.FldDayNameOfWeek);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Returns a detached snapshot with this row's field values and none of its subscribers,
        /// bak or modified flag.
        /// </summary>
        public RpRetailShopWeekDay Copy()
        {
            RpRetailShopWeekDay v = new RpRetailShopWeekDay();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly, so no setter logic, trimming or events run and
        /// isModified is unchanged; src must not be null.
        /// </summary>
        public void Copy(RpRetailShopWeekDay src)
        {
            warehouseName = src.warehouseName;
            qty = src.qty;
            amt = src.amt;
            tagAmt = src.tagAmt;
            startDate = src.startDate;
            endDate = src.endDate;
            dayNameOfWeek = src.dayNameOfWeek;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot and raise the flag only once.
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
                // The rollback raises no field events and leaves isModified as it was; listeners
                // are told only through the CancelEdit flag.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The current values stand as committed; only the snapshot is released.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags bypass the modified mark and PropertyChanged; field flags trigger both.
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
            // Changed fires for every flag after PropertyChanged, so list listeners get both field
            // and edit notifications.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

    }
}
