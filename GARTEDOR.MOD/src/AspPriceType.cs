/*
 * Holds one price type record, a trimmed id plus a version timestamp, and reports every change to
 * it. The property setters normalize input and call OnChange only when the stored value really
 * differs. OnChange marks the object modified, raises PropertyChanged for field flags, and then
 * raises Changed for every flag. The explicit IEditableObject methods keep a single backup in bak
 * between BeginEdit and EndEdit or CancelEdit. CancelEdit restores from that backup through
 * Copy(src).
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPriceType")]
    public class AspPriceType : IEditableObject, INotifyPropertyChanged
    {
        private string priceTypeId;
        private DateTime version;
        /// <summary>
        /// Skipped by serializers that honor NonSerialized, so a serialized copy carries no open
        /// edit and no modified mark.
        /// </summary>
        [NonSerialized]
        private AspPriceType bak;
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
        public delegate void ChangedHandler(AspPriceType src, EventFlag flag);

        /// <summary>
        /// Every value after the first three must be Fld followed by the exact property name,
        /// because OnChange cuts the first three characters to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldPriceTypeId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string PriceTypeId
        {
            get { return priceTypeId; }
            set
            {
                // Input is trimmed, so "  P01 " is stored as "P01". Assigning "P01 " afterwards
                // raises nothing, since the trimmed value already matches. Null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(priceTypeId, v))
                {
                    priceTypeId = v;
                    OnChange(EventFlag.FldPriceTypeId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // object.Equals compares the boxed DateTime values, so reassigning the same
                // instant raises no event.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspPriceType Copy()
        {
            AspPriceType v = new AspPriceType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Writes the fields directly rather than through the setters, so it raises no events and
        /// leaves isModified untouched.
        /// </summary>
        public void Copy(AspPriceType src)
        {
            priceTypeId = src.priceTypeId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, so the backup keeps the state
            // from the first call.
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
                // The restore raises no field events, so IsModified keeps whatever value the
                // cancelled edits gave it.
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
        /// Example: FldVersion.ToString() gives "FldVersion", and Substring(3) gives "Version". The
        /// three edit flags skip that branch and do not touch isModified. Changed is raised last,
        /// for every flag.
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
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspPriceType))
                return false;
            AspPriceType b = o as AspPriceType;
            // Compares both the id and the version, so two records with the same id but different
            // versions are not equal.
            return object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes only priceTypeId. Objects equal under Equals share an id and therefore a hash. A
        /// null id hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (priceTypeId == null)
                return 0;
            return priceTypeId.GetHashCode();
        }
        #endregion object override

    }
}
