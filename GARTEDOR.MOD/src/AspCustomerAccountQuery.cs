/*
 * Holds one account-query row of dates, counts and amounts and reports every real change to it.
 * Each setter compares the new value with the stored one, trimming strings, and only on a
 * difference stores it and calls OnChange, which sets isModified, raises PropertyChanged with the
 * property name and raises Changed with the field flag. The IEditableObject methods take, restore
 * or drop a snapshot in bak and raise Changed with BeginEdit, CancelEdit or EndEdit, so an owning
 * list can follow the edit. Equals compares all ten fields; GetHashCode hashes accountType alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspCustomerAccountQuery")]
    public class AspCustomerAccountQuery : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The only string field, and so the only value trimmed on assignment and the one the hash
        /// is taken from.
        /// </summary>
        private string accountType;
        private DateTime billDate;
        private double inAmount;
        private double inPresentAmount;
        private double leftAmount;
        private int loginNum;
        private double outAmount;
        private double outPresentAmount;
        private double price;
        /// <summary>
        /// An int like loginNum, so it is compared directly with no trimming.
        /// </summary>
        private int strMonth;
        /// <summary>
        /// Both are marked to be left out of serialization; bak exists only while an edit is open.
        /// </summary>
        [NonSerialized]
        private AspCustomerAccountQuery bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set by any field change via OnChange; Copy and the edit methods leave it as it is.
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
        public delegate void ChangedHandler(AspCustomerAccountQuery src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld flag is "Fld" plus the property name, so Substring(3) in OnChange yields
            /// the name PropertyChanged reports.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAccountType,FldBillDate,FldInAmount,FldInPresentAmount,FldLeftAmount,FldLoginNum,FldOutAmount,FldOutPresentAmount,FldPrice,FldStrMonth
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AccountType
        {
            get { return accountType; }
            set
            {
                // Trimmed before comparison: setting " A " when accountType is "A" raises no
                // event, and null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(accountType, v))
                {
                    accountType = v;
                    OnChange(EventFlag.FldAccountType);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                // DateTime equality uses ticks only, so a value differing just in Kind is not
                // stored.
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public double InAmount
        {
            get { return inAmount; }
            set
            {
                double v = value;
                // Double.Equals treats NaN as equal to NaN and 0.0 as equal to -0.0, so neither
                // assignment raises an event.
                if (!object.Equals(inAmount, v))
                {
                    inAmount = v;
                    OnChange(EventFlag.FldInAmount);
                }
            }
        }

        public double InPresentAmount
        {
            get { return inPresentAmount; }
            set
            {
                double v = value;
                // Same rule as InAmount: only a value that differs under Double.Equals is stored
                // and reported.
                if (!object.Equals(inPresentAmount, v))
                {
                    inPresentAmount = v;
                    OnChange(EventFlag.FldInPresentAmount);
                }
            }
        }

        public double LeftAmount
        {
            get { return leftAmount; }
            set
            {
                double v = value;
                // Stored as given; the setter does not derive it from the other amounts.
                if (!object.Equals(leftAmount, v))
                {
                    leftAmount = v;
                    OnChange(EventFlag.FldLeftAmount);
                }
            }
        }

        public int LoginNum
        {
            get { return loginNum; }
            set
            {
                int v = value;
                // Assigning the current count raises nothing; any other int is stored and reported
                // as FldLoginNum.
                if (!object.Equals(loginNum, v))
                {
                    loginNum = v;
                    OnChange(EventFlag.FldLoginNum);
                }
            }
        }

        public double OutAmount
        {
            get { return outAmount; }
            set
            {
                double v = value;
                // Compared and reported independently; OutPresentAmount is not updated with it.
                if (!object.Equals(outAmount, v))
                {
                    outAmount = v;
                    OnChange(EventFlag.FldOutAmount);
                }
            }
        }

        public double OutPresentAmount
        {
            get { return outPresentAmount; }
            set
            {
                double v = value;
                if (!object.Equals(outPresentAmount, v))
                {
                    outPresentAmount = v;
                    OnChange(EventFlag.FldOutPresentAmount);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                // No range is checked, so negative or NaN prices are stored like any other value.
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        public int StrMonth
        {
            get { return strMonth; }
            set
            {
                int v = value;
                // Any int is accepted; the setter does not check a month range.
                if (!object.Equals(strMonth, v))
                {
                    strMonth = v;
                    OnChange(EventFlag.FldStrMonth);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The new row gets data only: no subscribers, no snapshot, IsModified false.
        /// </summary>
        public AspCustomerAccountQuery Copy()
        {
            AspCustomerAccountQuery v = new AspCustomerAccountQuery();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies the ten fields directly, so no setter runs, no event fires and IsModified is
        /// unchanged; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(AspCustomerAccountQuery src)
        {
            accountType = src.accountType;
            billDate = src.billDate;
            inAmount = src.inAmount;
            inPresentAmount = src.inPresentAmount;
            leftAmount = src.leftAmount;
            loginNum = src.loginNum;
            outAmount = src.outAmount;
            outPresentAmount = src.outPresentAmount;
            price = src.price;
            strMonth = src.strMonth;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while bak is set is ignored, keeping the first snapshot.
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
                // Rolls back silently through Copy, so listeners see only the CancelEdit flag and
                // no per-field events.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edited values stay; only the snapshot goes.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags skip the modified mark and PropertyChanged, but every flag still reaches
            // Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // For example FldLeftAmount is reported as "LeftAmount", the matching property
                    // name.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspCustomerAccountQuery))
                return false;
            AspCustomerAccountQuery b = o as AspCustomerAccountQuery;
            // Every field must match; the is test also lets subclass instances compare equal.
            return object.Equals(accountType, b.accountType)
                && object.Equals(billDate, b.billDate)
                && object.Equals(inAmount, b.inAmount)
                && object.Equals(inPresentAmount, b.inPresentAmount)
                && object.Equals(leftAmount, b.leftAmount)
                && object.Equals(loginNum, b.loginNum)
                && object.Equals(outAmount, b.outAmount)
                && object.Equals(outPresentAmount, b.outPresentAmount)
                && object.Equals(price, b.price)
                && object.Equals(strMonth, b.strMonth)
                ;
        }
        public override int GetHashCode()
        {
            // Equal rows share accountType, so the hash agrees with Equals; rows that differ only
            // in amounts or dates share a hash.
            if (accountType == null)
                return 0;
            return accountType.GetHashCode();
        }
        #endregion object override

    }
}
