/*
 * Holds one bill state entry, an integer flag with its name, and reports changes the same way as
 * the other row types. The BillStateFlag setter compares ints by value. The StateName setter trims
 * first and treats null as null. Both call OnChange only on a real difference, which sets
 * isModified and raises PropertyChanged and then Changed. The IEditableObject methods snapshot the
 * two fields in bak and restore them on CancelEdit without raising field events.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoBillState")]
    public class StoBillState : IEditableObject, INotifyPropertyChanged
    {
        private int billStateFlag;
        private string stateName;
        /// <summary>
        /// Snapshot of the two fields for an open edit; NonSerialized like isModified.
        /// </summary>
        [NonSerialized]
        private StoBillState bak;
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
        public delegate void ChangedHandler(StoBillState src, EventFlag flag);

        /// <summary>
        /// Besides the edit steps there are two field flags, each named "Fld" plus a property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillStateFlag,FldStateName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                int v = value;
                // Both ints are boxed and compared by value, so writing the same flag number
                // raises no event.
                if (!object.Equals(billStateFlag, v))
                {
                    billStateFlag = v;
                    OnChange(EventFlag.FldBillStateFlag);
                }
            }
        }

        public string StateName
        {
            get { return stateName; }
            set
            {
                // " Closed " is stored as "Closed"; null is kept as null and is not turned into an
                // empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateName, v))
                {
                    stateName = v;
                    OnChange(EventFlag.FldStateName);
                }
            }
        }

        #endregion Properties

        #region Methods

        public StoBillState Copy()
        {
            StoBillState v = new StoBillState();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct assignment bypasses the setters, so neither events nor the modified mark result.
        /// </summary>
        public void Copy(StoBillState src)
        {
            billStateFlag = src.billStateFlag;
            stateName = src.stateName;
        }

        void IEditableObject.BeginEdit()
        {
            // Only one snapshot per session; nested BeginEdit calls are ignored.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Puts the snapshot values back, clears it and then raises CancelEdit.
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
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                // FldStateName gives "StateName" and FldBillStateFlag gives "BillStateFlag" after
                // Substring(3).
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
            if (!(o is StoBillState))
                return false;
            StoBillState b = o as StoBillState;
            // The flag and the name must both match.
            return object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(stateName, b.stateName)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes only the flag. Equal objects share a flag and so a hash, while entries with
            // the same flag but different names simply collide.
            return billStateFlag.GetHashCode();
        }
        #endregion object override

    }
}
