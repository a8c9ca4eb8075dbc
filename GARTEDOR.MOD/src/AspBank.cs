/*
 * Holds one record of four amounts, a customer id and a version timestamp, and reports every real
 * change to it. Each setter stores a value only when it differs from the current one and then
 * calls OnChange, which marks the object modified, raises PropertyChanged with the property name
 * and raises Changed with the field flag. The IEditableObject methods keep a snapshot in bak
 * between BeginEdit and EndEdit or CancelEdit and raise Changed with the matching edit flag, so an
 * owning list can follow the edit. Equals compares every field, while GetHashCode uses only
 * customerId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspBank")]
    public class AspBank : IEditableObject, INotifyPropertyChanged
    {
        private double balanceAmount;
        private double cumuAmount;
        private string customerId;
        private double presentAmount;
        private double totalAmount;
        private DateTime version;
        /// <summary>
        /// Marked to be left out of serialization; bak is non-null only between BeginEdit and the
        /// EndEdit or CancelEdit that closes it.
        /// </summary>
        [NonSerialized]
        private AspBank bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only OnChange sets this, on a field change; Copy and the edit methods never clear it, so
        /// callers reset it through this setter.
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
        public delegate void ChangedHandler(AspBank src, EventFlag flag);

        /// <summary>
        /// Field flags are named Fld plus the property name, which OnChange relies on when it cuts
        /// the first three characters to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBalanceAmount,FldCumuAmount,FldCustomerId,FldPresentAmount,FldTotalAmount,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public double BalanceAmount
        {
            get { return balanceAmount; }
            set
            {
                double v = value;
                // object.Equals boxes both doubles and uses Double.Equals, so assigning the same
                // value, NaN over NaN, or 0.0 over -0.0 raises nothing.
                if (!object.Equals(balanceAmount, v))
                {
                    balanceAmount = v;
                    OnChange(EventFlag.FldBalanceAmount);
                }
            }
        }

        public double CumuAmount
        {
            get { return cumuAmount; }
            set
            {
                double v = value;
                if (!object.Equals(cumuAmount, v))
                {
                    cumuAmount = v;
                    OnChange(EventFlag.FldCumuAmount);
                }
            }
        }

        public string CustomerId
        {
            get { return customerId; }
            set
            {
                // The value is trimmed before the comparison, so setting " C01 " when the id is
                // already "C01" raises no event; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerId, v))
                {
                    customerId = v;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        public double PresentAmount
        {
            get { return presentAmount; }
            set
            {
                double v = value;
                if (!object.Equals(presentAmount, v))
                {
                    presentAmount = v;
                    OnChange(EventFlag.FldPresentAmount);
                }
            }
        }

        public double TotalAmount
        {
            get { return totalAmount; }
            set
            {
                double v = value;
                if (!object.Equals(totalAmount, v))
                {
                    totalAmount = v;
                    OnChange(EventFlag.FldTotalAmount);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not stored.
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
        /// The new instance gets only the data fields, with no subscribers, no snapshot and
        /// IsModified false.
        /// </summary>
        public AspBank Copy()
        {
            AspBank v = new AspBank();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so no event fires and IsModified is
        /// untouched; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(AspBank src)
        {
            balanceAmount = src.balanceAmount;
            cumuAmount = src.cumuAmount;
            customerId = src.customerId;
            presentAmount = src.presentAmount;
            totalAmount = src.totalAmount;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while a snapshot exists is ignored, so nested calls keep the
            // first snapshot.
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
                // Restores the snapshot silently through Copy, so listeners learn of the rollback
                // only from the CancelEdit flag; without a prior BeginEdit nothing happens.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Dropping the snapshot keeps the edited values, and IsModified stays as the edits
                // left it.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags skip the modified mark and PropertyChanged, but every flag, edit or
            // field, still reaches Changed.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // For example FldBalanceAmount becomes "BalanceAmount" after Substring(3),
                    // matching the property's name.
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
            if (!(o is AspBank))
                return false;
            AspBank b = o as AspBank;
            // All six data fields must match; the is test also accepts instances of subclasses.
            return object.Equals(balanceAmount, b.balanceAmount)
                && object.Equals(cumuAmount, b.cumuAmount)
                && object.Equals(customerId, b.customerId)
                && object.Equals(presentAmount, b.presentAmount)
                && object.Equals(totalAmount, b.totalAmount)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects share customerId, so this hash agrees with Equals; it changes whenever
            // CustomerId changes.
            if (customerId == null)
                return 0;
            return customerId.GetHashCode();
        }
        #endregion object override

    }
}
