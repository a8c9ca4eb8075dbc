/*
 * Wraps a price adjustment header, its detail list and a price type into one editable object with
 * change reporting. Each setter compares the old and new values with object.Equals and, only on a
 * real change, calls OnChange with the field's flag. OnChange sets isModified, raises
 * PropertyChanged with the property name and then raises Changed, which is how an owning list sees
 * the edit. The IEditableObject methods take a snapshot in bak on the first BeginEdit, restore it
 * on CancelEdit and drop it on EndEdit. Equality covers all three fields, while the hash uses only
 * priceAdjust.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.GoodsPriceAdjustVO")]
    public class GoodsPriceAdjustVO : IEditableObject, INotifyPropertyChanged
    {
        private GoodsPriceAdjust priceAdjust;
        private GoodsPriceAdjustDetailList priceAdjustDetailList;
        private PriceType priceType;
        [NonSerialized]
        private GoodsPriceAdjustVO bak;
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
        public delegate void ChangedHandler(GoodsPriceAdjustVO src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Names of the Fld* members must be "Fld" followed by the exact property name, because
            /// OnChange cuts off the first three characters to build the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldPriceAdjust,FldPriceAdjustDetailList,FldPriceType
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public GoodsPriceAdjust PriceAdjust
        {
            get { return priceAdjust; }
            set
            {
                GoodsPriceAdjust v = value;
                // Assigning a value equal to the current one raises no event and leaves isModified
                // unchanged.
                if (!object.Equals(priceAdjust, v))
                {
                    priceAdjust = v;
                    OnChange(EventFlag.FldPriceAdjust);
                }
            }
        }

        public GoodsPriceAdjustDetailList PriceAdjustDetailList
        {
            get { return priceAdjustDetailList; }
            set
            {
                GoodsPriceAdjustDetailList v = value;
                // The comparison goes through object.Equals on the list instance, so changes
                // inside the same detail list do not pass through this setter.
                if (!object.Equals(priceAdjustDetailList, v))
                {
                    priceAdjustDetailList = v;
                    OnChange(EventFlag.FldPriceAdjustDetailList);
                }
            }
        }

        public PriceType PriceType
        {
            get { return priceType; }
            set
            {
                PriceType v = value;
                if (!object.Equals(priceType, v))
                {
                    priceType = v;
                    OnChange(EventFlag.FldPriceType);
                }
            }
        }

        #endregion Properties

        #region Methods

        public GoodsPriceAdjustVO Copy()
        {
            GoodsPriceAdjustVO v = new GoodsPriceAdjustVO();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly, bypassing the setters, so no change events fire; the detail
        /// list reference is shared with src rather than duplicated.
        /// </summary>
        public void Copy(GoodsPriceAdjustVO src)
        {
            priceAdjust = src.priceAdjust;
            priceAdjustDetailList = src.priceAdjustDetailList;
            priceType = src.priceType;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit snapshots; repeated calls during an open edit neither
            // overwrite bak nor raise another event.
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
                // Restores all three fields from the snapshot without field events; listeners get
                // a single CancelEdit flag. Edits made inside the shared detail list are not
                // rolled back.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing only discards the snapshot; the current field values already stand.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // Edit flags skip isModified and PropertyChanged and are passed only through
                // Changed.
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
            // Changed is raised for every flag, after PropertyChanged for field flags.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is GoodsPriceAdjustVO))
                return false;
            GoodsPriceAdjustVO b = o as GoodsPriceAdjustVO;
            return object.Equals(priceAdjust, b.priceAdjust)
                && object.Equals(priceAdjustDetailList, b.priceAdjustDetailList)
                && object.Equals(priceType, b.priceType)
                ;
        }
        /// <summary>
        /// Hashing only priceAdjust stays consistent with Equals, because objects that compare
        /// equal also have equal priceAdjust; a null priceAdjust hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (priceAdjust == null)
                return 0;
            return priceAdjust.GetHashCode();
        }
        #endregion object override

    }
}
