/*
 * Edits one rich-text question attached to a module. Add or Modify prepares the editor and records
 * the module name, and Modify also keeps the loaded question in rtbQuestion.Tag. Save picks
 * InsertQuestion or UpdateQuestion from FormParam.Action. Both check the text, build a
 * QuestionRequest and pass it to Submit, which refreshes the question list form on success. A
 * "Modify" save needs Modify to have stored a question first, or UpdateQuestion throws.
 */
using System;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.MainUI.SysQuestion
{
    [ModuleInfo(ModuleName = "系统管理.编辑问题", IsPop = true, IsPrivilege = false, IsShowInMenu = false)]
    public partial class QuestionEditForm : GARTEDOR.BaseUI.SingleBaseForm 
    {
        /// <summary>
        /// Stays empty unless Add or Modify set it; InsertQuestion stores it as SourceModule.
        /// </summary>
        string module = "";

        public QuestionEditForm()
        {
            InitializeComponent();
        }

        public QuestionEditForm(FormParam formParam)
        {
            InitializeComponent();
            // Save later reads FormParam.Action from this to choose between insert and update.
            FormParam = formParam; 
        }

        private void Add(string moduleName)
        {
            module = moduleName;
            rtbQuestion.Clear();
            // 窗体还没显示时 Focus 不起作用：显示时由它取得焦点
            ActiveControl = rtbQuestion;
        }

        private void Modify(string moduleName, Question question)
        {
            // A null question cancels the dialog instead of opening an empty editor.
            if (question == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            module = moduleName;

            // UpdateQuestion changes this same object, so fields other than content and title keep
            // their loaded values.
            rtbQuestion.Tag = question;
            rtbQuestion.Rtf = question.QuestionContent;
            ActiveControl = rtbQuestion;
        }

        [MethodProperty(MethodName = "保存")]
        private void Save()
        {
            // Any other action does nothing. A failed save leaves the form open so the user can
            // correct it.
            switch (FormParam.Action)
            {
                case "Add":
                    if (InsertQuestion())
                    {
                        // A modal form ends by setting DialogResult; a modeless one closes itself.
                        if (this.Modal)
                            DialogResult = DialogResult.OK;
                        else
                            this.Close();
                    }
                    break;

                case "Modify":
                    if (UpdateQuestion())
                    {
                        if (this.Modal)
                            DialogResult = DialogResult.OK;
                        else
                            this.Close();
                    }
                    break;
            }
        }

        private void RefreshData(Question question)
        {
            LoadForm("系统管理.问题列表", "RefreshQuestionData", question);
        }

        private bool InsertQuestion()
        {
            // The check uses the plain text, not the RTF, so content that is only whitespace is
            // rejected.
            if (rtbQuestion.Text.Trim() == "")
            {
                CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }

            var question = new Question();
            question.Questioner = Global.User.EmpName;
            question.QuestionContent = rtbQuestion.Rtf;
            question.QuestionTitle = GetQuestionTitle(rtbQuestion.Text);
            question.QuestionType = "模块";
            question.SourceModule = module;
            question.QuestionState = "正常";

            QuestionRequest request = new QuestionRequest();
            request.Action = QuestionRequest.ActionType.Insert;
            request.Question = question;

            return Submit(request);
        }

        private bool UpdateQuestion()
        {
            if (rtbQuestion.Text.Trim() == "")
            {
                CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }

            var question = rtbQuestion.Tag as Question;
            // This is reached when a "Modify" save runs without Modify having stored a question,
            // for example after Modify was given null.
            if (question == null)
                throw new Exception("Question不能为空！");

            question.QuestionContent = rtbQuestion.Rtf;
            question.QuestionTitle = GetQuestionTitle(rtbQuestion.Text);

            QuestionRequest request = new QuestionRequest();
            request.Action = QuestionRequest.ActionType.Update;
            request.Question = question;

            return Submit(request);
        }

        private bool Submit(QuestionRequest request)
        {
            // Only a successful call refreshes the list and reports success; otherwise the call's
            // exception is shown and false keeps the form open.
            var res = Rpc.Call<Question>(request);
            if (res.IsDone)
            {
                // The question returned by the call, not the local one, goes to the list form's
                // RefreshQuestionData.
                RefreshData(res.Value);
                CommonTools.ShowMsg("保存成功！");
                return true;
            }
            else
            {
                CommonTools.ShowError(res.Exception);
                return false;
            }
        }

        [MethodProperty(MethodName = "插入图片", Image = "Forward")]
        private void InsertPicture()
        {
            rtbQuestion.InsertPicture();
        }

        [MethodProperty(MethodName = "粘贴图片", Image = "Query")]
        private void PastePicture()
        {
            rtbQuestion.PastePicture();
        }

        private string GetQuestionTitle(string text)
        {
            // Newlines become spaces, then the text is cut to 50 characters: a 60-character text
            // returns characters 0 to 49, and shorter text is returned whole.
            text = text.Replace('\n',' ');

            if (text.Length > 50)
            {
                return text.Substring(0, 50);
            }
            else
            {
                return text;
            }
        }
    }
}
