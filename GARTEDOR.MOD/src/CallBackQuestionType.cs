/*
 * Holds one trimmed TypeId string and reports changes in two ways: through its own Changed event,
 * which carries an EventFlag, and through PropertyChanged for data binding. The IEditableObject
 * methods keep a snapshot in bak between BeginEdit and EndEdit or CancelEdit. Every path goes
 * through OnChange, which sets isModified only for field flags. Equality and hashing rest on
 * TypeId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackQuestionType")]
    public class CallBackQuestionType : IEditableObject, INotifyPropertyChanged
    {
        private string typeId;
        [NonSerialized]
        private CallBackQuestionType bak;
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
        /// <summary>
        /// Listeners get the sender and the flag that fired; edit-session flags and field flags
        /// share this one event.
        /// </summary>
        public delegate void ChangedHandler(CallBackQuestionType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags carry a three-letter prefix, which OnChange strips to get the property
            /// name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldTypeId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string TypeId
        {
            get { return typeId; }
            set
            {
                // Input is trimmed, so " Q1 " is stored as "Q1", and assigning "Q1" afterwards
                // raises nothing. Null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(typeId, v))
                {
                    typeId = v;
                    OnChange(EventFlag.FldTypeId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public CallBackQuestionType Copy()
        {
            CallBackQuestionType v = new CallBackQuestionType();
            v.Copy(this);
            return v;
        }
        public void Copy(CallBackQuestionType src)
        {
            // Assigns the field directly rather than through the setter, so no change events fire
            // and isModified is not copied.
            typeId = src.typeId;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open is ignored, so the snapshot stays the one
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
                // Restores through Copy, so the rollback raises no FldTypeId event and leaves
                // isModified as the edit set it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing only drops the snapshot, since the field values are already in place.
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
            // Raised for every flag; for field flags it comes after PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is CallBackQuestionType))
                return false;
            CallBackQuestionType b = o as CallBackQuestionType;
            // object.Equals treats two nulls as equal, and a null against a value as unequal.
            return object.Equals(typeId, b.typeId)
                ;
        }
        public override int GetHashCode()
        {
            // A null TypeId hashes to 0. Equal objects always share TypeId, so they always share a
            // hash.
            if (typeId == null)
                return 0;
            return typeId.GetHashCode();
        }
        #endregion object override

    }
}
