/*
 * Holds a payment type record made of a flag, a name and a version timestamp, and reports every
 * real change through two events. PropertyChanged carries the property name, and Changed carries a
 * field flag or an edit flag. String setters trim their input and raise nothing when the trimmed
 * value equals the stored one. BeginEdit saves the fields into bak, CancelEdit restores them and
 * EndEdit drops the saved copy. Equals compares all three fields, while the hash uses the flag
 * only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PaymentType")]
    public class PaymentType : IEditableObject, INotifyPropertyChanged
    {
        private string paymentTypeFlag;
        private string paymentTypeName;
        private DateTime version;
        [NonSerialized]
        private PaymentType bak;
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
        public delegate void ChangedHandler(PaymentType src, EventFlag flag);

        /// <summary>
        /// OnChange strips the first three characters of a field member to get the property name,
        /// so any new field member must be Fld followed by the exact property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPaymentTypeFlag,FldPaymentTypeName,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PaymentTypeFlag
        {
            get { return paymentTypeFlag; }
            set
            {
                // Example: " ab " is stored as "ab". Setting " ab " again afterwards compares
                // equal after trimming and raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentTypeFlag, v))
                {
                    paymentTypeFlag = v;
                    OnChange(EventFlag.FldPaymentTypeFlag);
                }
            }
        }

        public string PaymentTypeName
        {
            get { return paymentTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentTypeName, v))
                {
                    paymentTypeName = v;
                    OnChange(EventFlag.FldPaymentTypeName);
                }
            }
        }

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

        public PaymentType Copy()
        {
            PaymentType v = new PaymentType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so no events fire and isModified
        /// is left as it was.
        /// </summary>
        public void Copy(PaymentType src)
        {
            paymentTypeFlag = src.paymentTypeFlag;
            paymentTypeName = src.paymentTypeName;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, so the first snapshot is the
            // one kept.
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
                // The restore does not go through the setters. Listeners get no PropertyChanged
                // for the restored values, only the CancelEdit flag on Changed.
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
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                // Edit flags leave isModified untouched and raise no PropertyChanged, but they
                // still reach Changed below.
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
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is PaymentType))
                return false;
            PaymentType b = o as PaymentType;
            return object.Equals(paymentTypeFlag, b.paymentTypeFlag)
                && object.Equals(paymentTypeName, b.paymentTypeName)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Equal objects always have equal flags, so hashing on the flag alone agrees with
            // Equals. A null flag hashes to 0.
            if (paymentTypeFlag == null)
                return 0;
            return paymentTypeFlag.GetHashCode();
        }
        #endregion object override

    }
}
