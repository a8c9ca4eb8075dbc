/*
 * Holds one row linking a bill id, a detail id and a payment id with the amount used. It follows
 * the same change-reporting pattern as ProxySaleMatchDetail: setters trim and compare, and
 * OnChange marks the row modified and raises PropertyChanged, then Changed. BeginEdit, CancelEdit
 * and EndEdit keep and restore a snapshot in bak. ProxySaleMatchDetail2List subscribes to Changed
 * to follow each row.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ProxySaleMatchDetail2")]
    public class ProxySaleMatchDetail2 : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The setters, Copy and Equals each list all four fields, so a new field must be added to
        /// each of them.
        /// </summary>
        private string billId;
        private string detailId;
        private string paymentId;
        private double usedAmount;
        /// <summary>
        /// Null means no edit is open. The snapshot is excluded from serialization.
        /// </summary>
        [NonSerialized]
        private ProxySaleMatchDetail2 bak;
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
        public delegate void ChangedHandler(ProxySaleMatchDetail2 src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld name is "Fld" plus the property name, which OnChange needs to form
            /// PropertyChanged names. The first three members mark edit steps only.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldDetailId,FldPaymentId,FldUsedAmount
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Trimming happens before the comparison, so " P1 " over "P1" raises nothing.
                // Whitespace-only input becomes an empty string, which is distinct from null.
                // DetailId and PaymentId behave the same way.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string DetailId
        {
            get { return detailId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public string PaymentId
        {
            get { return paymentId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(paymentId, v))
                {
                    paymentId = v;
                    OnChange(EventFlag.FldPaymentId);
                }
            }
        }

        public double UsedAmount
        {
            get { return usedAmount; }
            set
            {
                double v = value;
                // Comparing through object.Equals treats 0.0 and -0.0 as equal and NaN as equal to
                // NaN, so those assignments raise no change.
                if (!object.Equals(usedAmount, v))
                {
                    usedAmount = v;
                    OnChange(EventFlag.FldUsedAmount);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The duplicate starts with no subscribers, no open edit and IsModified false.
        /// </summary>
        public ProxySaleMatchDetail2 Copy()
        {
            ProxySaleMatchDetail2 v = new ProxySaleMatchDetail2();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields without going through the setters, so it raises no events, does no
        /// trimming, and leaves isModified and bak untouched.
        /// </summary>
        public void Copy(ProxySaleMatchDetail2 src)
        {
            billId = src.billId;
            detailId = src.detailId;
            paymentId = src.paymentId;
            usedAmount = src.usedAmount;
        }

        /// <summary>
        /// Nested calls keep the snapshot from the first call.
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
        /// Only the CancelEdit flag is raised for the rollback. IsModified stays true if fields
        /// changed during the edit, and with no open edit nothing happens.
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
        /// Edit flags bypass the modified mark and PropertyChanged. FldUsedAmount, for example,
        /// yields the property name "UsedAmount".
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
        /// Compares the four data fields only, so the snapshot and the modified flag do not affect
        /// equality.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ProxySaleMatchDetail2))
                return false;
            ProxySaleMatchDetail2 b = o as ProxySaleMatchDetail2;
            return object.Equals(billId, b.billId)
                && object.Equals(detailId, b.detailId)
                && object.Equals(paymentId, b.paymentId)
                && object.Equals(usedAmount, b.usedAmount)
                ;
        }
        /// <summary>
        /// The hash comes from detailId alone; equal rows share it, and a null id gives 0. Changing
        /// DetailId while the row is in a hashed set moves it under a different hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
