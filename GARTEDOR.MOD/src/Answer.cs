/*
 * Holds one answer record with change tracking: setters trim strings, ignore writes equal to the
 * current value, and call OnChange with a per-field flag. OnChange sets isModified, raises
 * PropertyChanged named after the field, and then raises Changed, which AnswerList uses to follow
 * edits. BeginEdit stores a Copy in bak, CancelEdit restores from it without field events, and
 * EndEdit drops it. Equality is field-by-field, and the hash uses questionId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Answer")]
    public class Answer : IEditableObject, INotifyPropertyChanged
    {
        private string answerContent;
        /// <summary>
        /// The int is compared by value after boxing, so rewriting the same state raises no event.
        /// </summary>
        private int answerState;
        private string answerTitle;
        private string answerer;
        private string questionId;
        [NonSerialized]
        private Answer bak;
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
        public delegate void ChangedHandler(Answer src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The Fld prefix is three characters long and OnChange cuts it off, so FldAnswerTitle
            /// becomes "AnswerTitle"; flag names must stay in step with property names.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAnswerContent,FldAnswerState,FldAnswerTitle,FldAnswerer,FldQuestionId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AnswerContent
        {
            get { return answerContent; }
            set
            {
                // The value is trimmed first, so "yes " written over "yes" is no change; null
                // stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(answerContent, v))
                {
                    answerContent = v;
                    OnChange(EventFlag.FldAnswerContent);
                }
            }
        }

        public int AnswerState
        {
            get { return answerState; }
            set
            {
                int v = value;
                if (!object.Equals(answerState, v))
                {
                    answerState = v;
                    OnChange(EventFlag.FldAnswerState);
                }
            }
        }

        public string AnswerTitle
        {
            get { return answerTitle; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(answerTitle, v))
                {
                    answerTitle = v;
                    OnChange(EventFlag.FldAnswerTitle);
                }
            }
        }

        public string Answerer
        {
            get { return answerer; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(answerer, v))
                {
                    answerer = v;
                    OnChange(EventFlag.FldAnswerer);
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

        public Answer Copy()
        {
            Answer v = new Answer();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Uses plain field assignment: no trimming, no events, and isModified is left as it was.
        /// </summary>
        public void Copy(Answer src)
        {
            answerContent = src.answerContent;
            answerState = src.answerState;
            answerTitle = src.answerTitle;
            answerer = src.answerer;
            questionId = src.questionId;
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
                // Restored values skip the setters, so listeners see only the CancelEdit flag, and
                // IsModified stays true if a field was edited.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edits are kept; only the snapshot is discarded.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // Lifecycle flags do not mark the object modified or raise PropertyChanged, but
                // they still reach Changed.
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
        /// <summary>
        /// Returns false for null or any non-Answer; otherwise every field must match, with strings
        /// compared by ordinal value.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Answer))
                return false;
            Answer b = o as Answer;
            return object.Equals(answerContent, b.answerContent)
                && object.Equals(answerState, b.answerState)
                && object.Equals(answerTitle, b.answerTitle)
                && object.Equals(answerer, b.answerer)
                && object.Equals(questionId, b.questionId)
                ;
        }
        public override int GetHashCode()
        {
            // The hash depends only on questionId, so equal answers, which share it, hash alike; a
            // null questionId gives 0.
            if (questionId == null)
                return 0;
            return questionId.GetHashCode();
        }
        #endregion object override

    }
}
