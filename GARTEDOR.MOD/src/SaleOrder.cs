/*
 * Keeps an order id and a timestamp as an editable record that reports its own changes. Each
 * setter normalizes the value, and only a real change goes to OnChange, which marks the record
 * modified, raises PropertyChanged and then Changed. The IEditableObject methods share the bak
 * snapshot: BeginEdit takes it, CancelEdit copies it back and EndEdit discards it.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SaleOrder")]
    public class SaleOrder : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// The only field GetHashCode reads; the setter stores it trimmed.
        /// </summary>
        private string orderId;
        private DateTime version;
        /// <summary>
        /// Snapshot taken by BeginEdit; null means no edit is open, which is the test each edit
        /// method makes.
        /// </summary>
        [NonSerialized]
        private SaleOrder bak;
        /// <summary>
        /// Set by every field change through OnChange; only the IsModified setter clears it, and
        /// Copy leaves it alone.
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
        public delegate void ChangedHandler(SaleOrder src, EventFlag flag);

        /// <summary>
        /// Flags after EndEdit must keep the three-letter Fld prefix, since OnChange cuts three
        /// characters to get the property name, so FldOrderId becomes OrderId.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldOrderId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string OrderId
        {
            get { return orderId; }
            set
            {
                // Trimming before the compare means writing " A1 " over "A1" raises no change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(orderId, v))
                {
                    orderId = v;
                    OnChange(EventFlag.FldOrderId);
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

        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public SaleOrder Copy()
        {
            SaleOrder v = new SaleOrder();
            v.Copy(this);
            return v;
        }
        public void Copy(SaleOrder src)
        {
            orderId = src.orderId;
            version = src.version;
        }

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
                // Restoring through Copy raises no PropertyChanged for the rolled-back field; only
                // the CancelEdit flag goes out.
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
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed gets every flag, edit ones included, after isModified is set.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SaleOrder))
                return false;
            SaleOrder b = o as SaleOrder;
            return object.Equals(orderId, b.orderId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Equal orders share orderId, so they hash alike; a null id hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (orderId == null)
                return 0;
            return orderId.GetHashCode();
        }
        #endregion object override

    }
}
