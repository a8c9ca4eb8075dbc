/*
 * Holds two amounts and lets callers edit them as a transaction: BeginEdit snapshots the values
 * into a backup copy, CancelEdit writes them back, and EndEdit drops the snapshot. A real field
 * change marks the object modified and raises PropertyChanged, and every notification, including
 * the three edit steps, also goes to Changed.
 */
using System;
using System.Windows.Forms;

namespace GARTEDOR.SelectData
{
    public class SelectReceived : System.ComponentModel.IEditableObject, System.ComponentModel.INotifyPropertyChanged
    {
        private double leftAmount;
        private double paymentAmount;
        [NonSerialized]
        bool isModified = false;
        [NonSerialized]
        SelectReceived bak = null;
        public bool IsModifyed
        {
            get { return this.isModified; }
            set { this.isModified = value; }
        }

        public delegate void ChangedHandler(SelectReceived src, EventFlag flag);
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            FldLeftAmount,
            FldpaymentAmount,
        }
        
        public event ChangedHandler Changed;

        public double LeftAmount
        {
            get { return this.leftAmount; }
            set
            {
                // Setting an equal value skips the assignment, the modified flag and both events.
                if (!object.Equals(this.leftAmount, value))
                {
                    this.leftAmount = value;
                    OnChange(EventFlag.FldLeftAmount);
                }
            }
        }

        public double PaymentAmount
        {
            get { return this.paymentAmount; }
            set
            {
                if (!object.Equals(this.paymentAmount, value))
                {
                    this.paymentAmount = value;
                    OnChange(EventFlag.FldpaymentAmount);
                }
            }
        }


        /// <summary>
        /// The property name comes from stripping the first three characters of the flag name, so
        /// FldLeftAmount gives "LeftAmount"; FldpaymentAmount would give "paymentAmount", so it is
        /// mapped to "PaymentAmount" directly. Edit flags only reach Changed.
        /// </summary>
        private void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    this.isModified = true;
                    if (this.PropertyChanged != null)
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(flag == EventFlag.FldpaymentAmount ? "PaymentAmount" : flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }


        /// <summary>
        /// Copies the raw fields only, so a restore through it raises no events and leaves the
        /// modified flag and handlers untouched.
        /// </summary>
        private void Copy(SelectReceived source)
        {
            this.leftAmount = source.leftAmount;
            this.paymentAmount = source.paymentAmount;
        }


        private SelectReceived Copy()
        {
            SelectReceived clone = new SelectReceived();
            clone.Copy(this);
            return clone;
        }


        public void BeginEdit()
        {
            // A second BeginEdit while a snapshot exists is ignored, so CancelEdit returns to the
            // earliest values.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }


        public void CancelEdit()
        {
            if (bak != null)
            {
                // Reverts without the setters, so no PropertyChanged fires for the restored
                // amounts and IsModifyed stays as it was.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }


        public void EndEdit()
        {
            if (bak != null)
            {
                // The current values are kept; only the snapshot is discarded.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
