/*
 * Holds a price result made of the price, the original price, two boolean flags, an integer
 * IsIntegral and a message, as an editable, change-notifying object. Each setter compares the new
 * value with the old one, and only a change reaches OnChange. OnChange marks the object modified
 * and raises PropertyChanged (named by stripping "Fld" from the flag) and Changed. BeginEdit
 * snapshots the fields into bak, CancelEdit copies them back silently, and EndEdit drops the
 * snapshot.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailPrice")]
    public class RetailPrice : IEditableObject, INotifyPropertyChanged
    {
        private int isIntegral;
        private bool isOrgPrice;
        private bool isPurRadix;
        private string msg;
        private double orgPrice;
        private double price;
        /// <summary>
        /// The snapshot exists only while an edit is open and is not serialized.
        /// </summary>
        [NonSerialized]
        private RetailPrice bak;
        /// <summary>
        /// Set true only by field flags in OnChange.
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
        public delegate void ChangedHandler(RetailPrice src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The names after "Fld" must match the property names, because OnChange derives the
            /// PropertyChanged name from them.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldIsIntegral,FldIsOrgPrice,FldIsPurRadix,FldMsg,FldOrgPrice,FldPrice
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int IsIntegral
        {
            get { return isIntegral; }
            set
            {
                int v = value;
                if (!object.Equals(isIntegral, v))
                {
                    isIntegral = v;
                    OnChange(EventFlag.FldIsIntegral);
                }
            }
        }

        public bool IsOrgPrice
        {
            get { return isOrgPrice; }
            set
            {
                bool v = value;
                if (!object.Equals(isOrgPrice, v))
                {
                    isOrgPrice = v;
                    OnChange(EventFlag.FldIsOrgPrice);
                }
            }
        }

        public bool IsPurRadix
        {
            get { return isPurRadix; }
            set
            {
                bool v = value;
                if (!object.Equals(isPurRadix, v))
                {
                    isPurRadix = v;
                    OnChange(EventFlag.FldIsPurRadix);
                }
            }
        }

        public string Msg
        {
            get { return msg; }
            set
            {
                // Msg is stored trimmed, with null kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(msg, v))
                {
                    msg = v;
                    OnChange(EventFlag.FldMsg);
                }
            }
        }

        public double OrgPrice
        {
            get { return orgPrice; }
            set
            {
                double v = value;
                // Double.Equals treats NaN as equal to NaN, so assigning NaN twice raises only one
                // event. 0.0 and -0.0 also compare equal, so switching between them raises
                // nothing.
                if (!object.Equals(orgPrice, v))
                {
                    orgPrice = v;
                    OnChange(EventFlag.FldOrgPrice);
                }
            }
        }

        public double Price
        {
            get { return price; }
            set
            {
                double v = value;
                if (!object.Equals(price, v))
                {
                    price = v;
                    OnChange(EventFlag.FldPrice);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RetailPrice Copy()
        {
            RetailPrice v = new RetailPrice();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Plain field assignment, with no events and no change to isModified.
        /// </summary>
        public void Copy(RetailPrice src)
        {
            isIntegral = src.isIntegral;
            isOrgPrice = src.isOrgPrice;
            isPurRadix = src.isPurRadix;
            msg = src.msg;
            orgPrice = src.orgPrice;
            price = src.price;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot.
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
                // Only the CancelEdit flag is raised. The restored fields raise no
                // PropertyChanged, and isModified is not reset.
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
            // BeginEdit, CancelEdit and EndEdit go only to Changed, while field flags also mark
            // the object modified and raise PropertyChanged.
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
            if (!(o is RetailPrice))
                return false;
            RetailPrice b = o as RetailPrice;
            // Every stored field takes part, with the doubles compared by Double.Equals.
            return object.Equals(isIntegral, b.isIntegral)
                && object.Equals(isOrgPrice, b.isOrgPrice)
                && object.Equals(isPurRadix, b.isPurRadix)
                && object.Equals(msg, b.msg)
                && object.Equals(orgPrice, b.orgPrice)
                && object.Equals(price, b.price)
                ;
        }
        public override int GetHashCode()
        {
            // Only isIntegral feeds the hash. Equal objects always share it, but all objects with
            // the same IsIntegral value fall into one bucket.
            return isIntegral.GetHashCode();
        }
        #endregion object override

    }
}
