/*
 * Wraps one trimmed string, GoldFineness, as an editable object that reports real changes and
 * supports one level of undo. The setter calls OnChange, which marks the object modified, raises
 * PropertyChanged with the name "GoldFineness", and then raises Changed, which the list class
 * listens to. BeginEdit keeps a copy in bak, CancelEdit copies it back, and EndEdit drops it. Each
 * raises its own flag on Changed without changing IsModified. Equality and hashing both use the
 * single field.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsJewelryGoldFineness")]
    public class VPubGoodsJewelryGoldFineness : IEditableObject, INotifyPropertyChanged
    {
        private string goldFineness;
        [NonSerialized]
        private VPubGoodsJewelryGoldFineness bak;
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
        public delegate void ChangedHandler(VPubGoodsJewelryGoldFineness src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// FldGoldFineness minus its first three characters must equal the property name,
            /// because OnChange builds the PropertyChanged name that way.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldGoldFineness
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string GoldFineness
        {
            get { return goldFineness; }
            set
            {
                // " 18 " is stored as "18", null is kept, and a value equal to the stored one
                // after trimming raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(goldFineness, v))
                {
                    goldFineness = v;
                    OnChange(EventFlag.FldGoldFineness);
                }
            }
        }

        #endregion Properties

        #region Methods

        public VPubGoodsJewelryGoldFineness Copy()
        {
            VPubGoodsJewelryGoldFineness v = new VPubGoodsJewelryGoldFineness();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Plain assignment with no events and no change to isModified; src must not be null.
        /// </summary>
        public void Copy(VPubGoodsJewelryGoldFineness src)
        {
            goldFineness = src.goldFineness;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit snapshots; nested calls are ignored until EndEdit or
                // CancelEdit.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores the field silently, so listeners get only the CancelEdit flag and
                // IsModified keeps its value.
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
            if (!(o is VPubGoodsJewelryGoldFineness))
                return false;
            VPubGoodsJewelryGoldFineness b = o as VPubGoodsJewelryGoldFineness;
            // Equal values give equal hashes below, and null hashes to 0.
            return object.Equals(goldFineness, b.goldFineness)
                ;
        }
        public override int GetHashCode()
        {
            if (goldFineness == null)
                return 0;
            return goldFineness.GetHashCode();
        }
        #endregion object override

    }
}
