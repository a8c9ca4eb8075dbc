/*
 * Wraps one trimmed string, SizeValue, as an editable object that reports real changes and
 * supports one level of undo. The setter calls OnChange, which sets the modified flag, raises
 * PropertyChanged with the name "SizeValue", and then raises Changed for the list class. BeginEdit
 * stores a copy in bak, CancelEdit writes it back, and EndEdit discards it. Each raises its own
 * flag on Changed without touching IsModified. Equality and hashing both rest on the single field.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelrySizeValue")]
    public class VPubGoodsJewelrySizeValue : IEditableObject, INotifyPropertyChanged
    {
        private string sizeValue;
        [NonSerialized]
        private VPubGoodsJewelrySizeValue bak;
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
        public delegate void ChangedHandler(VPubGoodsJewelrySizeValue src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The property name is read from FldSizeValue after its first three characters, so the
            /// two must stay aligned.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldSizeValue
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string SizeValue
        {
            get { return sizeValue; }
            set
            {
                // Trimming makes "7" and " 7 " the same value, so the second assignment raises
                // nothing; null is stored unchanged.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValue, v))
                {
                    sizeValue = v;
                    OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        #endregion Properties

        #region Methods

        public VPubGoodsJewelrySizeValue Copy()
        {
            VPubGoodsJewelrySizeValue v = new VPubGoodsJewelrySizeValue();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the field without raising events or changing isModified; a null src throws.
        /// </summary>
        public void Copy(VPubGoodsJewelrySizeValue src)
        {
            sizeValue = src.sizeValue;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Later BeginEdit calls before EndEdit or CancelEdit keep this first snapshot.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Silent restore: no PropertyChanged for the rollback, and IsModified stays as set
                // during the edit.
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
            if (!(o is VPubGoodsJewelrySizeValue))
                return false;
            VPubGoodsJewelrySizeValue b = o as VPubGoodsJewelrySizeValue;
            // Matches the hash below, which is 0 for a null value.
            return object.Equals(sizeValue, b.sizeValue)
                ;
        }
        public override int GetHashCode()
        {
            if (sizeValue == null)
                return 0;
            return sizeValue.GetHashCode();
        }
        #endregion object override

    }
}
