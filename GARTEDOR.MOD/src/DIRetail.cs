/*
 * Represents one retail bill with a number, date, card and cash amounts, creation time and a
 * remark, and reports its changes for data binding. Setters store a value only when it differs
 * from the current one and then call OnChange, which marks the object modified and raises
 * PropertyChanged and Changed. BeginEdit snapshots the fields into bak so CancelEdit can restore
 * them, and EndEdit discards the snapshot.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.DIRetail")]
    public class DIRetail : IEditableObject, INotifyPropertyChanged
    {
        private string remark1;
        private string billNo;
        private DateTime billDate;
        private double cardAmt;
        private double cashAmt;
        private DateTime createdTime;
        [NonSerialized]
        private DIRetail bak;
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
        public delegate void ChangedHandler(DIRetail src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldRemark1,FldBillNo,FldBillDate,FldCardAmt,FldCashAmt,FldCreatedTime
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillNo
        {
            get { return billNo; }
            set
            {
                // Trimming happens before the comparison. So " 7 " replacing "7" raises no event,
                // while null in place of a stored number does.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public double CardAmt
        {
            get { return cardAmt; }
            set
            {
                // The comparison goes through double.Equals, which treats NaN as equal to NaN, so
                // assigning NaN twice raises FldCardAmt only once.
                double v = value;
                if (!object.Equals(cardAmt, v))
                {
                    cardAmt = v;
                    OnChange(EventFlag.FldCardAmt);
                }
            }
        }

        public double CashAmt
        {
            get { return cashAmt; }
            set
            {
                double v = value;
                if (!object.Equals(cashAmt, v))
                {
                    cashAmt = v;
                    OnChange(EventFlag.FldCashAmt);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string Remark1
        {
            get { return remark1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark1, v))
                {
                    remark1 = v;
                    OnChange(EventFlag.FldRemark1);
                }
            }
        }

        #endregion Properties

        #region Methods

        public DIRetail Copy()
        {
            DIRetail v = new DIRetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies all six fields but not bak, isModified or event subscribers. Assigning the fields
        /// directly keeps the copy silent.
        /// </summary>
        public void Copy(DIRetail src)
        {
            billNo = src.billNo;
            billDate = src.billDate;
            cardAmt = src.cardAmt;
            cashAmt = src.cashAmt;
            createdTime = src.createdTime;
            remark1 = src.remark1;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // A second BeginEdit while a snapshot exists does nothing, so nested edits share
                // one rollback point taken at the first call.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Acts only while a snapshot exists. It writes the saved fields back, clears bak, then
        /// raises CancelEdit, with no per-field notifications for the restored values.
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
        /// Field flags mark the object modified and name the property by cutting the Fld prefix, so
        /// FldCashAmt is reported as CashAmt. Edit flags skip both steps and only reach Changed.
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
            // Changed fires for every flag and after PropertyChanged, so a list handler already
            // sees the new value stored.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Equality depends only on remark1: two bills with the same remark1 compare equal whatever
        /// their number, date or amounts.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is DIRetail))
                return false;
            DIRetail b = o as DIRetail;
            return object.Equals(remark1, b.remark1)
                ;
        }
        public override int GetHashCode()
        {
            // Matches Equals by hashing remark1 alone. A null remark1 hashes to 0.
            if (remark1 == null)
                return 0;
            return remark1.GetHashCode();
        }
        #endregion object override

    }
}
