/*
 * Holds one question record as an editable, change-notifying object for data binding. Every
 * property setter normalises its value, stores it only when it differs, and then calls OnChange.
 * OnChange marks the object modified and raises PropertyChanged and the typed Changed event. The
 * IEditableObject methods keep a snapshot in bak between BeginEdit and EndEdit or CancelEdit, and
 * CancelEdit restores that snapshot through Copy. Verify checks required fields and byte lengths,
 * returning the first failing property and a message.
 */
namespace GARTEDOR.MOD
{
    using System;
    using System.ComponentModel;
    using System.Text;

    /// <summary>
    /// QuestionModel 问题损坏表 数据类
    /// </summary>
    [JavaClass("GARTEDOR.MOD.Question")]
    public class Question : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Copy writes these backing fields directly, so restoring from a snapshot bypasses the
        /// setters and raises no per-field events.
        /// </summary>
        private String questionId;
        private String questionTitle;
        private String questionContent;
        private String questionType;
        private String sourceModule;
        private DateTime questionTime;
        private String questioner;
        private String questionState;
        private int answerNumber;
        private DateTime version;

        /// <summary>
        /// Snapshot taken by BeginEdit; a non-null value means an edit is open. NonSerialized keeps
        /// both this and the modified flag out of serialized state.
        /// </summary>
        [NonSerialized]
        private Question bak;
        [NonSerialized]
        private bool isModified = false;
        /// <summary>
        /// 是否已修改
        /// </summary>
        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                this.isModified = value;
            }
        }

        #region Events
        /// <summary>
        /// The first three members mark edit lifecycle steps. Every other member is a property name
        /// prefixed with Fld, and OnChange strips that prefix to build PropertyChanged names.
        /// </summary>
        public enum EventFlag
        {
            BeginEdit,
            CancelEdit,
            EndEdit,
            FldQuestionId,
            FldQuestionTitle,
            FldQuestionContent,
            FldQuestionType,
            FldSourceModule,
            FldQuestionTime,
            FldQuestioner,
            FldQuestionState,
            FldAnswerNumber,
            FldVersion,
        }

        /// <summary>
        /// Receives the changed object and the field or edit step that changed; QuestionList
        /// subscribes to this to track its items.
        /// </summary>
        public delegate void ChangedHandler(Question src, EventFlag flag);

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Fields

        public String QuestionId
        {
            get { return questionId; }
            set
            {
                // Strings are trimmed before comparison, so "  Q1 " stores "Q1" and a later
                // assignment of "Q1" raises nothing. Null stays null, but whitespace becomes an
                // empty string, which differs from null and does fire.
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(questionId, v))
                {
                    this.questionId = v;
                    OnChange(EventFlag.FldQuestionId);
                }
            }
        }

        public String QuestionTitle
        {
            get { return questionTitle; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(questionTitle, v))
                {
                    this.questionTitle = v;
                    OnChange(EventFlag.FldQuestionTitle);
                }
            }
        }

        public String QuestionContent
        {
            get { return questionContent; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(questionContent, v))
                {
                    this.questionContent = v;
                    OnChange(EventFlag.FldQuestionContent);
                }
            }
        }

        public String QuestionType
        {
            get { return questionType; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(questionType, v))
                {
                    this.questionType = v;
                    OnChange(EventFlag.FldQuestionType);
                }
            }
        }

        public String SourceModule
        {
            get { return sourceModule; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(sourceModule, v))
                {
                    this.sourceModule = v;
                    OnChange(EventFlag.FldSourceModule);
                }
            }
        }

        public DateTime QuestionTime
        {
            get { return questionTime; }
            set
            {
                // DateTime is a value type, so Object.Equals boxes both sides and compares them by
                // value; assigning the same time again raises no event.
                if (!Object.Equals(questionTime, value))
                {
                    this.questionTime = value;
                    OnChange(EventFlag.FldQuestionTime);
                }
            }
        }

        public String Questioner
        {
            get { return questioner; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(questioner, v))
                {
                    this.questioner = v;
                    OnChange(EventFlag.FldQuestioner);
                }
            }
        }

        public String QuestionState
        {
            get { return questionState; }
            set
            {
                String v = value == null ? null : value.Trim();
                if (!Object.Equals(questionState, v))
                {
                    this.questionState = v;
                    OnChange(EventFlag.FldQuestionState);
                }
            }
        }

        public int AnswerNumber
        {
            get { return answerNumber; }
            set
            {
                if (!Object.Equals(answerNumber, value))
                {
                    this.answerNumber = value;
                    OnChange(EventFlag.FldAnswerNumber);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                if (!Object.Equals(version, value))
                {
                    this.version = value;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// 验证数据合法性
        /// </summary>
        /// <param name="err">验证失败原因</param>
        public bool Verify(out String err)
        {
            // Discards the failing property name and reports only the message.
            String property;
            return Verify(out property, out err);
        }

        public bool Verify(out String property, out String err)
        {
            // Required checks run before length checks, and the first failure returns. A record
            // missing both QuestionType and Questioner therefore reports only QuestionType.
            if (String.IsNullOrEmpty(questionType))
            {
                property = "QuestionType";
                err = "请输入 问题类型";
                return false;
            }
            // An unset DateTime, default(DateTime), which equals DateTime.MinValue, counts as
            // missing input.
            if (questionTime == default(DateTime))
            {
                property = "QuestionTime";
                err = "请输入 提问时间";
                return false;
            }
            if (String.IsNullOrEmpty(questioner))
            {
                property = "Questioner";
                err = "请输入 提问人";
                return false;
            }
            // Lengths are measured in GB18030 bytes, not characters. ASCII letters take one byte
            // and common Chinese characters take two, so 128 Chinese characters give 256 bytes and
            // fail the 255 limit, while 255 ASCII letters pass.
            Encoding GB2312 = Encoding.GetEncoding("GB18030");
            if (questionType != null && GB2312.GetByteCount(questionType) > 255)
            {
                property = "QuestionType";
                err = "问题类型 长度溢出";
                return false;
            }
            if (questioner != null && GB2312.GetByteCount(questioner) > 255)
            {
                property = "Questioner";
                err = "提问人 长度溢出";
                return false;
            }
            // Both out values are null on success.
            property = null;
            err = null;
            return true;
        }


        /// <summary>
        /// 复制数据对象
        /// </summary>
        public Question Copy()
        {
            // The new instance has no subscribers yet, and Copy writes fields directly, so no
            // events fire.
            Question o = new Question();
            o.Copy(this);
            return o;
        }

        /// <summary>
        /// 复制数据对象
        /// </summary>
        public void Copy(Question src)
        {
            // src must be non-null. Its values overwrite every field with no OnChange call, so
            // neither PropertyChanged nor IsModified changes.
            this.questionId = src.questionId;
            this.questionTitle = src.questionTitle;
            this.questionContent = src.questionContent;
            this.questionType = src.questionType;
            this.sourceModule = src.sourceModule;
            this.questionTime = src.questionTime;
            this.questioner = src.questioner;
            this.questionState = src.questionState;
            this.answerNumber = src.answerNumber;
            this.version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; repeated calls while an edit is open keep
            // the earlier one.
            if (bak == null)
            {
                bak = this.Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }

        void IEditableObject.CancelEdit()
        {
            // Restores all fields from the snapshot without per-field notifications, then raises
            // CancelEdit so listeners such as QuestionList can react. IsModified keeps whatever
            // value the edit gave it.
            if (bak != null)
            {
                this.Copy(bak);
                this.bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }

        void IEditableObject.EndEdit()
        {
            // Keeps the current values and drops the snapshot; with no open edit nothing happens.
            if (bak != null)
            {
                this.bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }

        /// <summary>
        /// 触发事件
        /// </summary>
        protected void OnChange(EventFlag flag)
        {
            // Edit lifecycle flags go only to Changed. Field flags also set isModified and raise
            // PropertyChanged with the three-character prefix cut off, so FldQuestionTitle becomes
            // "QuestionTitle".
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
            // Changed is raised after PropertyChanged, for every flag including the edit steps.
            if (Changed != null) Changed(this, flag);
        }


        public override bool Equals(Object o)
        {
            // Compares all ten fields by value; strings compare by content and boxed value types
            // by value.
            if (o == null) return false;
            if (!(o is Question)) return false;

            Question x = o as Question;
            return Object.Equals(this.questionId, x.questionId)
                && Object.Equals(this.questionTitle, x.questionTitle)
                && Object.Equals(this.questionContent, x.questionContent)
                && Object.Equals(this.questionType, x.questionType)
                && Object.Equals(this.sourceModule, x.sourceModule)
                && Object.Equals(this.questionTime, x.questionTime)
                && Object.Equals(this.questioner, x.questioner)
                && Object.Equals(this.questionState, x.questionState)
                && Object.Equals(this.answerNumber, x.answerNumber)
                && Object.Equals(this.version, x.version)
                ;
        }

        public override int GetHashCode()
        {
            // Hashes only questionId. This stays consistent with Equals because equal objects
            // share the same id; a null id hashes to 0.
            if (this.questionId == null) return 0;
            return this.questionId.GetHashCode();
        }
        #endregion
    }
}
