/*
 * Lets a user enter or edit the rich-text answer to one question and send it to the server. Add or
 * Modify shows the question in the read-only upper box and keeps the Question, and for Modify the
 * Answer, in the boxes' Tag properties. Save then picks InsertAnswer or UpdateAnswer from
 * FormParam.Action. Both check the boxes, build an AnswerRequest and pass it to Submit. On success
 * the form sets DialogResult to OK when modal or closes otherwise, and, when parent is a
 * QuestionForm, tells the question list to refresh with the saved answer.
 */
namespace GARTEDOR.MainUI.SysQuestion
{
    [GARTEDOR.CommonData.ModuleInfo(ModuleName="系统管理.编辑回答", IsPop = true, IsPrivilege = false, IsShowInMenu = false)]
    public partial class AnswerEditForm : GARTEDOR.BaseUI.SingleBaseForm
    {
        /// <summary>
        /// Set only by the two-argument Add; Submit checks its type to decide whether to push the
        /// saved answer back to the question list.
        /// </summary>
        private object parent = null;

        public AnswerEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormParam's Action is what Save later reads, expecting "Add" or "Modify".
        /// </summary>
        public AnswerEditForm(GARTEDOR.CommonData.FormParam formParam):this()
        {
            FormParam = formParam;
        }

        private void AnswerEditForm_Shown(object sender, System.EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }


        private void Add(GARTEDOR.MOD.Question question)
        {
            if (question == null)
                return;
            // The Tag keeps the Question so InsertAnswer can read its QuestionId; if it is not
            // set, InsertAnswer throws instead of saving.
            this.rtbQuestion.Rtf = question.QuestionContent;
            this.rtbQuestion.Tag = question;
            this.rtbAnswer.Clear();
            this.rtbAnswer.Focus();
        }

        private void Add(GARTEDOR.MOD.Question question, object p)
        {
            parent = p;
            Add(question);
        }

        private void Modify(GARTEDOR.MOD.Question question, GARTEDOR.MOD.Answer answer)
        {
            if (question == null || answer == null)
                return;
            this.rtbQuestion.Rtf = question.QuestionContent;
            this.rtbQuestion.Tag = question;
            // The loaded Answer object stays in the Tag so UpdateAnswer edits that same object,
            // keeping the fields it does not touch.
            this.rtbAnswer.Rtf = answer.AnswerContent;
            this.rtbAnswer.Tag = answer;
            this.rtbAnswer.Focus();
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // Any other action makes Save do nothing. If validation or the call fails, the form
            // stays open with the typed answer.
            switch (FormParam.Action)
            { 
                case "Add":
                    if (InsertAnswer())
                        if (Modal)
                        {
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            Close();
                        }
                    break;
                case "Modify":
                    if (UpdateAnswer())
                        if (Modal)
                        {
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                        else
                        {
                            Close();
                        }
                    break;
                default:
                    break;
            }
                
        }

        private void RefreshData(GARTEDOR.MOD.Answer answer)
        { 
            // Calls the RefreshAnswerData method of the module registered under this name, passing
            // the answer the server returned.
            LoadForm("系统管理.问题列表", "RefreshAnswerData", new object[] { answer });
        }


        private bool InsertAnswer()
        {
            // This checks the read-only question box first, then the answer box.
            if (this.rtbQuestion.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }
            if (this.rtbAnswer.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入回答内容！");
                return false;
            }
            GARTEDOR.MOD.Question question = this.rtbQuestion.Tag as GARTEDOR.MOD.Question;
            if (question == null)
            {
                throw new System.Exception("Question不能为空！");
            }
            // A new answer starts in the Unvalued state, with the current user's employee name as
            // answerer.
            GARTEDOR.MOD.Answer answer = new GARTEDOR.MOD.Answer();
            answer.QuestionId = question.QuestionId;
            // The content is stored as RTF so that pictures and formatting are kept, while the
            // title is taken from the plain text.
            answer.AnswerContent = this.rtbAnswer.Rtf;
            answer.AnswerTitle = GetAnswerTitle(this.rtbAnswer.Text);
            answer.Answerer = GARTEDOR.CommonData.Global.User.EmpName;
            answer.AnswerState = AnswerState.Unvalued;
            GARTEDOR.RPC.AnswerRequest request = new GARTEDOR.RPC.AnswerRequest();
            request.Action = GARTEDOR.RPC.AnswerRequest.ActionType.Insert;
            request.Answer = answer;
            return Submit(request);
        }


        private bool UpdateAnswer()
        {
            if (this.rtbQuestion.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }
            if (this.rtbAnswer.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入回答内容！");
                return false;
            }
            GARTEDOR.MOD.Question question = this.rtbQuestion.Tag as GARTEDOR.MOD.Question;
            GARTEDOR.MOD.Answer answer = this.rtbAnswer.Tag as GARTEDOR.MOD.Answer;
            if (question == null || answer==null)
            {
                throw new System.Exception("Question或者Answer不能为空！");
            }
            // Only the content and title change; QuestionId, Answerer and AnswerState stay as they
            // were loaded.
            answer.AnswerContent = this.rtbAnswer.Rtf;
            answer.AnswerTitle = GetAnswerTitle(this.rtbAnswer.Text);
            GARTEDOR.RPC.AnswerRequest request = new GARTEDOR.RPC.AnswerRequest();
            request.Action = GARTEDOR.RPC.AnswerRequest.ActionType.Update;
            request.Answer = answer;
            return Submit(request);
        }

        private bool Submit(GARTEDOR.RPC.AnswerRequest request)
        {
            // On success response.Value is the answer the server returned, and that object, not
            // the local one, goes to the list refresh.
            GARTEDOR.RPC.Response<GARTEDOR.MOD.Answer> response = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.Answer>(request);
            if (response.IsDone)
            {
                if (parent is QuestionForm)
                {
                    RefreshData(response.Value);
                }
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("保存成功！");
                return true;
            }
            else
            {
                // Returning false keeps the form open so the user can try again.
                GARTEDOR.UtilityTools.CommonTools.ShowError(response.Exception);
                return false;            
            }

            
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "插入图片", Image = "Forward")]
        private void InsertPicture()
        {
            rtbAnswer.InsertPicture();
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "粘贴图片", Image = "Query")]
        private void PastePicture()
        {
            rtbAnswer.PastePicture();
        }

        /// <summary>
        /// Newlines become spaces so the title fits on one line, then the text is cut to 50
        /// characters. For example, "a\nb" gives "a b", and a 120-character answer gives its first
        /// 50 characters.
        /// </summary>
        private string GetAnswerTitle(string text)
        {
            text = text.Replace('\n', ' ');
            if (text.Length <= 50)
                return text;
            else
                return text.Substring(0, 50);
        }
    }
}
