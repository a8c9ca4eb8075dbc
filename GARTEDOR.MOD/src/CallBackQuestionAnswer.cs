/*
 * Models an editable pairing of AnswerId and QuestionId that reports each change through
 * PropertyChanged and its own Changed event. Setters trim strings, ignore unchanged values, and
 * call OnChange with FldAnswerId or FldQuestionId. OnChange sets isModified before raising
 * PropertyChanged and then Changed. BeginEdit, CancelEdit and EndEdit keep, restore and discard a
 * snapshot in bak, and report only through Changed. Equality needs both ids to match, and the hash
 * uses AnswerId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackQuestionAnswer")]
    public class CallBackQuestionAnswer : IEditableObject, INotifyPropertyChanged
    {
        private string answerId;
        private string questionId;
        /// <summary>
        /// Present only during an open edit. It holds the two ids CancelEdit restores.
        /// </summary>
        [NonSerialized]
        private CallBackQuestionAnswer bak;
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
        public delegate void ChangedHandler(CallBackQuestionAnswer src, EventFlag flag);

        /// <summary>
        /// OnChange turns each Fld member into a property name by removing its first three
        /// characters, so FldAnswerId gives "AnswerId".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAnswerId,FldQuestionId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AnswerId
        {
            get { return answerId; }
            set
            {
                // Stored trimmed. With "A1" stored, assigning " A1" is a no-op, and null is kept
                // without trimming.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(answerId, v))
                {
                    answerId = v;
                    OnChange(EventFlag.FldAnswerId);
                }
            }
        }

        public string QuestionId
        {
            get { return questionId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(questionId, v))
                {
                    questionId = v;
                    OnChange(EventFlag.FldQuestionId);
                }
            }
        }

        #endregion Properties

        #region Methods

        public CallBackQuestionAnswer Copy()
        {
            CallBackQuestionAnswer v = new CallBackQuestionAnswer();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Field-to-field copy that bypasses the setters, so restoring raises no Fld events. A null
        /// src throws NullReferenceException.
        /// </summary>
        public void Copy(CallBackQuestionAnswer src)
        {
            answerId = src.answerId;
            questionId = src.questionId;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // The snapshot is taken once. Further BeginEdit calls before EndEdit or CancelEdit
                // change nothing.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores both ids from the snapshot. IsModified keeps whatever value changes
                // during the edit gave it.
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
            // Edit steps bypass isModified and PropertyChanged. Field flags set isModified before
            // any handler runs.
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
            if (!(o is CallBackQuestionAnswer))
                return false;
            CallBackQuestionAnswer b = o as CallBackQuestionAnswer;
            // Both ids must match for two answers to be equal.
            return object.Equals(answerId, b.answerId)
                && object.Equals(questionId, b.questionId)
                ;
        }
        public override int GetHashCode()
        {
            // Uses answerId only, which Equals also checks, so equal answers hash alike. A null
            // AnswerId hashes to 0.
            if (answerId == null)
                return 0;
            return answerId.GetHashCode();
        }
        #endregion object override

    }
}
