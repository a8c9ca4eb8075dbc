/*
 * Holds one customer record of four strings and an integer and reports each real change. String
 * setters trim before comparing, and any setter that changes a value calls OnChange, which marks
 * the object modified and raises PropertyChanged and Changed. BeginEdit snapshots the fields into
 * bak, CancelEdit copies them back without per-field events, and EndEdit drops the snapshot; each
 * raises Changed with its edit flag. Equality covers all five fields, while the hash comes from
 * customerId only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspCustomer")]
    public class AspCustomer : IEditableObject, INotifyPropertyChanged
    {
        private string customerCode;
        private string customerId;
        private string customerNo;
        private int isReg;
        private string statusFlag;
        /// <summary>
        /// Both fields are marked to be left out of serialization, so they are not part of the
        /// record's data.
        /// </summary>
        [NonSerialized]
        private AspCustomer bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set by field changes through OnChange; nothing in this class resets it to false.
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
        public delegate void ChangedHandler(AspCustomer src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Fld names match the property names after the first three characters, which OnChange
            /// strips for PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldCustomerCode,FldCustomerId,FldCustomerNo,FldIsReg,FldStatusFlag
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CustomerCode
        {
            get { return customerCode; }
            set
            {
                // Trimming before the comparison means " X " over "X" is no change; null is kept
                // as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerCode, v))
                {
                    customerCode = v;
                    OnChange(EventFlag.FldCustomerCode);
                }
            }
        }

        public string CustomerId
        {
            get { return customerId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerId, v))
                {
                    customerId = v;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        public string CustomerNo
        {
            get { return customerNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNo, v))
                {
                    customerNo = v;
                    OnChange(EventFlag.FldCustomerNo);
                }
            }
        }

        public int IsReg
        {
            get { return isReg; }
            set
            {
                // Ints are compared without trimming; assigning the current value raises no event.
                int v = value;
                if (!object.Equals(isReg, v))
                {
                    isReg = v;
                    OnChange(EventFlag.FldIsReg);
                }
            }
        }

        public string StatusFlag
        {
            get { return statusFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(statusFlag, v))
                {
                    statusFlag = v;
                    OnChange(EventFlag.FldStatusFlag);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The copy carries data only, with no subscribers and no snapshot.
        /// </summary>
        public AspCustomer Copy()
        {
            AspCustomer v = new AspCustomer();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field assignment: no setter runs, no event fires, and a null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(AspCustomer src)
        {
            customerCode = src.customerCode;
            customerId = src.customerId;
            customerNo = src.customerNo;
            isReg = src.isReg;
            statusFlag = src.statusFlag;
        }

        void IEditableObject.BeginEdit()
        {
            // The guard keeps the first snapshot if BeginEdit is called again before the edit
            // closes.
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
                // Restores values silently, then clears bak before raising CancelEdit so a handler
                // sees the edit already closed.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Keeps the edited values; only the snapshot is discarded.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags neither mark the record modified nor raise PropertyChanged; Changed fires
            // for all flags.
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
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspCustomer))
                return false;
            AspCustomer b = o as AspCustomer;
            // All five fields must match; subclass instances pass the is test.
            return object.Equals(customerCode, b.customerCode)
                && object.Equals(customerId, b.customerId)
                && object.Equals(customerNo, b.customerNo)
                && object.Equals(isReg, b.isReg)
                && object.Equals(statusFlag, b.statusFlag)
                ;
        }
        public override int GetHashCode()
        {
            // customerId is compared in Equals, so equal records hash alike; editing CustomerId
            // changes the hash.
            if (customerId == null)
                return 0;
            return customerId.GetHashCode();
        }
        #endregion object override

    }
}
