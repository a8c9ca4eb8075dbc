/*
 * Holds a two-string record whose setters trim input and report each real change, and supports the
 * begin, cancel and end edit cycle used by data-bound editors. Every change goes through OnChange,
 * which marks the object modified, raises PropertyChanged for field changes, and then raises
 * Changed with the matching EventFlag so an owning list can react. BeginEdit snapshots the fields
 * into bak, CancelEdit copies them back, and EndEdit drops the snapshot.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.BulletinState")]
    public class BulletinState : IEditableObject, INotifyPropertyChanged
    {
        private string flag;
        private string name;
        [NonSerialized]
        private BulletinState bak;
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
        public delegate void ChangedHandler(BulletinState src, EventFlag flag);

        /// <summary>
        /// Field flags are the property names prefixed with Fld, and OnChange strips that
        /// three-letter prefix to name the property, so a new property needs a flag spelled Fld
        /// plus its exact name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldFlag,FldName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Flag
        {
            get { return flag; }
            set
            {
                // Trimming happens before the comparison, so setting " A " when Flag is already
                // "A" raises nothing; null stays null and is not turned into an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(flag, v))
                {
                    flag = v;
                    OnChange(EventFlag.FldFlag);
                }
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(name, v))
                {
                    name = v;
                    OnChange(EventFlag.FldName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public BulletinState Copy()
        {
            BulletinState v = new BulletinState();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, bypassing the setters, so no events fire and isModified is
        /// untouched; bak and event subscribers are not carried over, and a null src throws.
        /// </summary>
        public void Copy(BulletinState src)
        {
            flag = src.flag;
            name = src.name;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while one is open is ignored, so the snapshot keeps the values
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
                // Restoring through Copy raises no FldFlag or FldName events, so listeners only
                // see CancelEdit, and IsModified keeps whatever value the edit left.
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
            // Inside this method flag is the parameter, which hides the field of the same name.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                // Only field flags reach here, so edit flags neither set isModified nor raise
                // PropertyChanged; for example FldName becomes the property name "Name".
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for every flag, edit flags included, and runs after isModified is set,
            // so handlers already see the updated state.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is BulletinState))
                return false;
            BulletinState b = o as BulletinState;
            return object.Equals(flag, b.flag)
                && object.Equals(name, b.name)
                ;
        }
        public override int GetHashCode()
        {
            // Only flag feeds the hash, so objects equal under Equals always share a hash; a null
            // flag hashes to 0.
            if (flag == null)
                return 0;
            return flag.GetHashCode();
        }
        #endregion object override

    }
}
