/*
 * Holds one editable voucher made of an entry list, a DateTime version and a trimmed string id.
 * Every setter raises events only when the stored value actually changes. BeginEdit snapshots all
 * three fields into bak, CancelEdit writes them back without per-field events, and EndEdit drops
 * the snapshot. OnChange sets isModified and raises PropertyChanged for field flags, and raises
 * Changed for every flag. Equality compares all three fields, while the hash uses only the id.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.K3Voucher")]
    public class K3Voucher : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// This object reports only assignments to Entrys; this class does not listen to the list
        /// it holds.
        /// </summary>
        private K3VoucherEntryList entrys;
        private DateTime version;
        private string voucherId;
        [NonSerialized]
        private K3Voucher bak;
        /// <summary>
        /// Never serialized and never cleared here except through the IsModified setter.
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
        public delegate void ChangedHandler(K3Voucher src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldEntrys,FldVersion,FldVoucherId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public K3VoucherEntryList Entrys
        {
            get { return entrys; }
            set
            {
                K3VoucherEntryList v = value;
                // The comparison uses object.Equals, so whether a different list counts as a
                // change depends on that list type's own Equals.
                if (!object.Equals(entrys, v))
                {
                    entrys = v;
                    OnChange(EventFlag.FldEntrys);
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

        public string VoucherId
        {
            get { return voucherId; }
            set
            {
                // The value is trimmed before the comparison. With VoucherId "V1", assigning " V1
                // " stores nothing and raises nothing; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(voucherId, v))
                {
                    voucherId = v;
                    OnChange(EventFlag.FldVoucherId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public K3Voucher Copy()
        {
            K3Voucher v = new K3Voucher();
            v.Copy(this);
            return v;
        }
        public void Copy(K3Voucher src)
        {
            // All fields are assigned directly rather than through the setters, so copying raises
            // no field events.
            entrys = src.entrys;
            version = src.version;
            voucherId = src.voucherId;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken only when no edit is open, so nested BeginEdit calls keep
                // the first state.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // The fields are restored silently; subscribers hear only CancelEdit, and
                // isModified stays true if it was set during the edit.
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
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is K3Voucher))
                return false;
            K3Voucher b = o as K3Voucher;
            // Equality needs all three fields to match, with entrys compared through
            // object.Equals.
            return object.Equals(entrys, b.entrys)
                && object.Equals(version, b.version)
                && object.Equals(voucherId, b.voucherId)
                ;
        }
        public override int GetHashCode()
        {
            // The hash uses only voucherId, which equal vouchers share, and a null id hashes to 0.
            // Setting VoucherId changes the hash.
            if (voucherId == null)
                return 0;
            return voucherId.GetHashCode();
        }
        #endregion object override

    }
}
