/*
 * Holds one record of amount, integral and bill fields with change tracking and edit rollback.
 * Each setter trims strings, compares the result with the stored value, and only on a real change
 * stores it and calls OnChange. OnChange marks the record modified, raises PropertyChanged with
 * the property name taken from the flag, and then raises Changed, which owning lists listen to.
 * The IEditableObject methods keep a snapshot in bak from BeginEdit until EndEdit or CancelEdit,
 * and CancelEdit restores the fields from it.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailVipintegralDetail")]
    public class RetailVipintegralDetail : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string billId;
        private string billNoOfI;
        private int conversionRate;
        private string detailId;
        private double integral;
        private int ioFlag;
        private DateTime version;
        private string vipId;
        /// <summary>
        /// Snapshot taken by BeginEdit; it is non-null only while an edit is open.
        /// </summary>
        [NonSerialized]
        private RetailVipintegralDetail bak;
        /// <summary>
        /// Set by OnChange on any field change; nothing in this class clears it except the
        /// IsModified setter.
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
        public delegate void ChangedHandler(RetailVipintegralDetail src, EventFlag flag);

        /// <summary>
        /// Field flags are named "Fld" plus the property name, and OnChange relies on this:
        /// FldBillNoOfI minus its first three characters gives "BillNoOfI". A new field flag must
        /// keep that prefix.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldBillId,FldBillNoOfI,FldConversionRate,FldDetailId,FldIntegral,FldIoFlag,FldVersion,FldVipId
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
                // object.Equals on boxed doubles treats NaN as equal to NaN, so setting NaN twice
                // raises only one change.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null and other values are trimmed first: after "A1" is stored,
                // setting " A1 " is no change and raises nothing, and a whitespace-only value is
                // stored as an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillNoOfI
        {
            get { return billNoOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfI, v))
                {
                    billNoOfI = v;
                    OnChange(EventFlag.FldBillNoOfI);
                }
            }
        }

        public int ConversionRate
        {
            get { return conversionRate; }
            set
            {
                int v = value;
                if (!object.Equals(conversionRate, v))
                {
                    conversionRate = v;
                    OnChange(EventFlag.FldConversionRate);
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

        public double Integral
        {
            get { return integral; }
            set
            {
                double v = value;
                if (!object.Equals(integral, v))
                {
                    integral = v;
                    OnChange(EventFlag.FldIntegral);
                }
            }
        }

        public int IoFlag
        {
            get { return ioFlag; }
            set
            {
                int v = value;
                if (!object.Equals(ioFlag, v))
                {
                    ioFlag = v;
                    OnChange(EventFlag.FldIoFlag);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind raises no change.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string VipId
        {
            get { return vipId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipId, v))
                {
                    vipId = v;
                    OnChange(EventFlag.FldVipId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RetailVipintegralDetail Copy()
        {
            // The new instance starts with no subscribers, no snapshot and isModified false; only
            // the data fields are taken from this record.
            RetailVipintegralDetail v = new RetailVipintegralDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly, bypassing the setters, so no events are raised and
        /// isModified is left as it is.
        /// </summary>
        public void Copy(RetailVipintegralDetail src)
        {
            amount = src.amount;
            billId = src.billId;
            billNoOfI = src.billNoOfI;
            conversionRate = src.conversionRate;
            detailId = src.detailId;
            integral = src.integral;
            ioFlag = src.ioFlag;
            version = src.version;
            vipId = src.vipId;
        }

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit is ignored, so the snapshot keeps the state from before the first
            // one.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // The restore is silent: with Amount 5, BeginEdit, then Amount 7 (raising FldAmount
            // and setting isModified), CancelEdit puts 5 back and raises only CancelEdit, and
            // isModified stays true.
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
        protected void OnChange(EventFlag flag)
        {
            // Edit flags skip isModified and PropertyChanged but still reach Changed below, which
            // is how lists learn that an edit was ended or cancelled.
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
            if (!(o is RetailVipintegralDetail))
                return false;
            RetailVipintegralDetail b = o as RetailVipintegralDetail;
            // billNoOfI is not part of this comparison, so two records that differ only there are
            // equal.
            return object.Equals(amount, b.amount)
                && object.Equals(billId, b.billId)
                && object.Equals(conversionRate, b.conversionRate)
                && object.Equals(detailId, b.detailId)
                && object.Equals(integral, b.integral)
                && object.Equals(ioFlag, b.ioFlag)
                && object.Equals(version, b.version)
                && object.Equals(vipId, b.vipId)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses only detailId, which Equals also compares, so equal records always
            // give the same hash; a null detailId hashes to 0.
            if (detailId == null)
                return 0;
            return detailId.GetHashCode();
        }
        #endregion object override

    }
}
