/*
 * Represents an editable record of CompanyId, QuestionId, TypeId and Version that announces every
 * change. Each setter trims string input, ignores unchanged values, and calls OnChange with its
 * Fld flag. OnChange sets isModified, raises PropertyChanged with the matching property name, and
 * then raises Changed for any subscriber. Editing through IEditableObject copies the fields into
 * bak on BeginEdit, copies them back on CancelEdit and discards them on EndEdit, each step
 * signalled only through Changed. Equals requires all four fields to match, and the hash comes
 * from QuestionId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CallBackQuestion")]
    public class CallBackQuestion : IEditableObject, INotifyPropertyChanged
    {
        private string companyId;
        private string questionId;
        private string typeId;
        private DateTime version;
        /// <summary>
        /// Set by the first BeginEdit and cleared by CancelEdit or EndEdit. Its presence decides
        /// whether those calls act at all.
        /// </summary>
        [NonSerialized]
        private CallBackQuestion bak;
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
        public delegate void ChangedHandler(CallBackQuestion src, EventFlag flag);

        /// <summary>
        /// BeginEdit, CancelEdit and EndEdit are edit steps. Each remaining member is Fld followed
        /// by the exact property name, because OnChange cuts off the first three characters to name
        /// the property.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldCompanyId,FldQuestionId,FldTypeId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                // Trimming precedes the equality check. With "C1" stored, assigning "C1 " changes
                // nothing and raises no event, and null passes through untrimmed.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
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

        public string TypeId
        {
            get { return typeId; }
            set
            {
                // Same trimming rule as CompanyId: the value is trimmed before the comparison, so
                // a value that differs only in spaces raises no event.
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
                // object.Equals compares the boxed DateTime values by value, so an equal time
                // raises no FldVersion.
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

        public CallBackQuestion Copy()
        {
            CallBackQuestion v = new CallBackQuestion();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, so no events fire and isModified is unchanged. bak and
        /// isModified are not copied, and a null src throws NullReferenceException.
        /// </summary>
        public void Copy(CallBackQuestion src)
        {
            companyId = src.companyId;
            questionId = src.questionId;
            typeId = src.typeId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Nested BeginEdit calls keep the first snapshot.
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
                // Puts the pre-edit values back. A field change made during the edit still leaves
                // IsModified true.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Accepts the edit by discarding the snapshot. The current values stay as they are.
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
                    // For example, FldQuestionId becomes "QuestionId" once its first three
                    // characters are dropped.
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
            if (!(o is CallBackQuestion))
                return false;
            CallBackQuestion b = o as CallBackQuestion;
            // All four fields must match, Version included.
            return object.Equals(companyId, b.companyId)
                && object.Equals(questionId, b.questionId)
                && object.Equals(typeId, b.typeId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashing QuestionId alone is consistent with Equals, since equal records share
            // QuestionId. A null QuestionId gives 0.
            if (questionId == null)
                return 0;
            return questionId.GetHashCode();
        }
        #endregion object override

    }
}
