/*
 * Holds a single trimmed string value, Years, and reports each change twice: PropertyChanged with
 * the property name for bindings, and Changed with an EventFlag for an owning list. The setter
 * goes through OnChange, which also sets IsModified. The IEditableObject methods keep a Copy()
 * snapshot in bak between BeginEdit and EndEdit or CancelEdit, and CancelEdit restores it by
 * writing the field directly. Equality and the hash code both depend on Years alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.VPubGoodsYear")]
    public class VPubGoodsYear : IEditableObject, INotifyPropertyChanged
    {
        private string years;
        [NonSerialized]
        private VPubGoodsYear bak;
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
        public delegate void ChangedHandler(VPubGoodsYear src, EventFlag flag);

        /// <summary>
        /// The edit flags come first. The field flag is Fld followed by the property name, and
        /// OnChange depends on that to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldYears
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Years
        {
            get { return years; }
            set
            {
                // For example, "  2019 " is stored as "2019", and setting "2019" again raises
                // nothing. Null stays null, while a blank string becomes empty.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(years, v))
                {
                    years = v;
                    OnChange(EventFlag.FldYears);
                }
            }
        }

        #endregion Properties

        #region Methods

        public VPubGoodsYear Copy()
        {
            VPubGoodsYear v = new VPubGoodsYear();
            v.Copy(this);
            return v;
        }
        public void Copy(VPubGoodsYear src)
        {
            // Assigns the field directly, so no event fires and IsModified does not change. src
            // must not be null.
            years = src.years;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, so the first snapshot survives
            // until the edit ends.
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
                // The restore writes the field, so no FldYears event fires. Listeners learn of the
                // rollback only through the CancelEdit flag, and IsModified keeps any true set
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
                    // The property name is the flag name minus its first three characters, so
                    // FldYears becomes "Years".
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
            if (!(o is VPubGoodsYear))
                return false;
            VPubGoodsYear b = o as VPubGoodsYear;
            return object.Equals(years, b.years)
                ;
        }
        public override int GetHashCode()
        {
            // Null Years hashes to 0. Objects that are equal share Years, so their hashes match.
            if (years == null)
                return 0;
            return years.GetHashCode();
        }
        #endregion object override

    }
}
