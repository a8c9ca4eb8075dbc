/*
 * Holds a type id and a version timestamp as an object that can be edited and that reports its
 * changes. TypeId is trimmed on set, and both setters return without effect when the value is
 * unchanged. Otherwise they store the value and call OnChange, which marks the object modified and
 * raises PropertyChanged and then Changed. IEditableObject support keeps one snapshot from
 * BeginEdit so that CancelEdit can put the old values back, and EndEdit just discards it.
 * K3VoucherTypeList subscribes to Changed on its items.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3VoucherType")]
    public class K3VoucherType : IEditableObject, INotifyPropertyChanged
    {
        private string typeId;
        private DateTime version;
        /// <summary>
        /// Non-null only between BeginEdit and the matching EndEdit or CancelEdit.
        /// </summary>
        [NonSerialized]
        private K3VoucherType bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set by OnChange on any field change and cleared only by assigning false here.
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
        public delegate void ChangedHandler(K3VoucherType src, EventFlag flag);

        /// <summary>
        /// Removing the Fld prefix from a field value gives the property name used in
        /// PropertyChanged, for example FldTypeId gives "TypeId".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldTypeId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string TypeId
        {
            get { return typeId; }
            set
            {
                // Trimming runs before the equality check, so " T1" over "T1" is treated as no
                // change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeId, v))
                {
                    typeId = v;
                    OnChange(EventFlag.FldTypeId);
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

        /// <summary>
        /// Returns a fresh instance with the same two values and no subscribers or snapshot.
        /// </summary>
        public K3VoucherType Copy()
        {
            K3VoucherType v = new K3VoucherType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Plain field assignment without events, which CancelEdit relies on to restore values
        /// silently.
        /// </summary>
        public void Copy(K3VoucherType src)
        {
            typeId = src.typeId;
            version = src.version;
        }

        /// <summary>
        /// Repeated BeginEdit calls keep the first snapshot.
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
        /// Does nothing unless a snapshot exists. After restoring, only CancelEdit is signalled,
        /// not the individual fields.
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
        /// Field flags mark the object and raise PropertyChanged before Changed. Edit flags go
        /// straight to Changed.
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
        /// Equal when both the type id and the version match.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3VoucherType))
                return false;
            K3VoucherType b = o as K3VoucherType;
            return object.Equals(typeId, b.typeId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hash comes from typeId only, with 0 for a null id. Equal objects share typeId, so they
        /// always share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (typeId == null)
                return 0;
            return typeId.GetHashCode();
        }
        #endregion object override

    }
}
