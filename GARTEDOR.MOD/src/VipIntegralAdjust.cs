/*
 * Holds one adjustment made of amount, vipId, integral and shiftrecordId, with change tracking for
 * data binding. Each setter normalizes the value and compares it with the stored one; only on a
 * real change does it store the value and call OnChange with the field's flag. OnChange sets
 * IsModified, raises PropertyChanged and forwards the flag to Changed subscribers such as
 * VipIntegralAdjustList. BeginEdit snapshots the fields into bak through Copy, CancelEdit writes
 * them back, and EndEdit drops the snapshot.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VipIntegralAdjust")]
    public class VipIntegralAdjust : IEditableObject, INotifyPropertyChanged
    {
        private double amount;
        private string vipId;
        private int integral;
        private string shiftrecordId;
        /// <summary>
        /// The snapshot and the modified flag are excluded from field serialization by formatters
        /// that honor NonSerialized.
        /// </summary>
        [NonSerialized]
        private VipIntegralAdjust bak;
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
        public delegate void ChangedHandler(VipIntegralAdjust src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAmount,FldVipId,FldIntegral,FldShiftrecordId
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
                // object.Equals boxes both doubles and uses Double.Equals, so assigning NaN over
                // NaN counts as no change and raises nothing.
                if (!object.Equals(amount, v))
                {
                    amount = v;
                    OnChange(EventFlag.FldAmount);
                }
            }
        }

        public string VipId
        {
            get { return vipId; }
            set
            {
                // Values are trimmed before the comparison, so assigning " V1 " over "V1" is no
                // change and raises nothing; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(vipId, v))
                {
                    vipId = v;
                    OnChange(EventFlag.FldVipId);
                }
            }
        }

        public int Integral
        {
            get { return integral; }
            set
            {
                int v = value;
                if (!object.Equals(integral, v))
                {
                    integral = v;
                    OnChange(EventFlag.FldIntegral);
                }
            }
        }

        public string ShiftrecordId
        {
            get { return shiftrecordId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(shiftrecordId, v))
                {
                    shiftrecordId = v;
                    OnChange(EventFlag.FldShiftrecordId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public VipIntegralAdjust Copy()
        {
            VipIntegralAdjust v = new VipIntegralAdjust();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly rather than through the setters, so a CancelEdit restore raises
        /// no per-field PropertyChanged or Changed events and leaves isModified as it was.
        /// </summary>
        public void Copy(VipIntegralAdjust src)
        {
            amount = src.amount;
            vipId = src.vipId;
            integral = src.integral;
            shiftrecordId = src.shiftrecordId;
        }

        /// <summary>
        /// A snapshot is taken only when none exists, so nested BeginEdit calls keep the state
        /// captured by the first one.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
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
                // Restoring before clearing bak and notifying lets Changed listeners see the
                // pre-edit values.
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
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    // The event name is the flag name without its Fld prefix; for example
                    // FldShiftrecordId yields "ShiftrecordId", matching the property that changed.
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
            if (!(o is VipIntegralAdjust))
                return false;
            VipIntegralAdjust b = o as VipIntegralAdjust;
            // All four fields are compared by value; bak and isModified are ignored, so an edited
            // copy holding the same values is equal.
            return object.Equals(amount, b.amount)
                && object.Equals(vipId, b.vipId)
                && object.Equals(integral, b.integral)
                && object.Equals(shiftrecordId, b.shiftrecordId)
                ;
        }
        /// <summary>
        /// Uses amount alone: objects that are equal under Equals share amount and so share this
        /// hash, while adjustments that differ only in vipId collide but still compare unequal.
        /// </summary>
        public override int GetHashCode()
        {
            return amount.GetHashCode();
        }
        #endregion object override

    }
}
