/*
 * Holds one price type detail row, made of a detail id, the price type id it belongs to and a
 * version timestamp, and reports every change. Each setter trims strings, leaves null as null and
 * calls OnChange only on a real difference. OnChange sets isModified and raises PropertyChanged
 * for field flags, then raises Changed for all flags, and a containing list listens to Changed.
 * BeginEdit stores one backup in bak. CancelEdit copies it back through Copy(src), which bypasses
 * the setters, and EndEdit simply drops it.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPriceTypeDetail")]
    public class AspPriceTypeDetail : IEditableObject, INotifyPropertyChanged
    {
        private string detailId;
        private string priceTypeId;
        private DateTime version;
        /// <summary>
        /// Both the backup and the modified mark are skipped by serializers that honor
        /// NonSerialized.
        /// </summary>
        [NonSerialized]
        private AspPriceTypeDetail bak;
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
        public delegate void ChangedHandler(AspPriceTypeDetail src, EventFlag flag);

        /// <summary>
        /// The names after EndEdit must stay Fld plus the property name, because OnChange turns
        /// FldDetailId into "DetailId" by removing three characters.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDetailId,FldPriceTypeId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DetailId
        {
            get { return detailId; }
            set
            {
                // " D7 " is stored as "D7". A later assignment of "D7" or "D7 " finds no
                // difference and raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(detailId, v))
                {
                    detailId = v;
                    OnChange(EventFlag.FldDetailId);
                }
            }
        }

        public string PriceTypeId
        {
            get { return priceTypeId; }
            set
            {
                // Trimmed the same way as DetailId, so ids that differ only by surrounding spaces
                // count as the same value.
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
                // Boxed DateTime values compare by value, so an identical timestamp raises no
                // FldVersion.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspPriceTypeDetail Copy()
        {
            AspPriceTypeDetail v = new AspPriceTypeDetail();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field assignment means no Changed or PropertyChanged events and no change to
        /// isModified.
        /// </summary>
        public void Copy(AspPriceTypeDetail src)
        {
            detailId = src.detailId;
            priceTypeId = src.priceTypeId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls are ignored while a backup exists, so the first snapshot is
            // the one CancelEdit restores.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // CancelEdit and EndEdit without a prior BeginEdit do nothing and raise no event.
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
        /// Field flags set isModified before any handler runs, so listeners already see IsModified
        /// true. Edit flags only reach Changed.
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
            if (!(o is AspPriceTypeDetail))
                return false;
            AspPriceTypeDetail b = o as AspPriceTypeDetail;
            // All three fields must match. DetailId, PriceTypeId and Version are each compared by
            // value through object.Equals.
            return object.Equals(detailId, b.detailId)
                && object.Equals(priceTypeId, b.priceTypeId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses only detailId, which Equals also requires to match, so equal rows hash alike. A
        /// null detailId gives 0.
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
