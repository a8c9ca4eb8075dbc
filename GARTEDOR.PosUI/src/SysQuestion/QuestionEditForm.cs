/*
 * Lets a user write a new question or revise an existing one in a single RTF box. Add or Modify
 * records the source module name and prepares the box, and Modify also keeps the Question in Tag.
 * Save picks InsertQuestion or UpdateQuestion from FormParam.Action. Both need non-blank text,
 * store the RTF as content with a 50-character plain-text title, and hand a QuestionRequest to
 * Submit, which calls the RPC service, asks the question list to refresh and reports the result.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.SysQuestion
{
    /// <summary>
    /// 问题编辑窗体。
    /// </summary>
    [ModuleInfo(ModuleName = "销售管理.编辑问题", IsPop = true, IsPrivilege = false, IsShowInMenu = false)]
    public partial class QuestionEditForm : GARTEDOR.BaseUI.SingleBaseForm
    {
        /// <summary>
        /// Set by Add or Modify; InsertQuestion copies it into SourceModule, so if Add never ran
        /// the new question gets an empty string.
        /// </summary>
        private string module = "";

        /// <summary>
        /// 初始化一个<see cref="QuestionEditForm"/>实例。
        /// </summary>
        public QuestionEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化一个<see cref="QuestionEditForm"/>实例。
        /// </summary>
        /// <param name="formParam"></param>
        public QuestionEditForm(FormParam formParam)
        {
            InitializeComponent();
            this.FormParam = formParam;
        }

        /// <summary>
        /// 编辑状态。
        /// </summary>
        private void Add(string moduleName)
        {
            module = moduleName;
            rtbQuestion.Clear();
            rtbQuestion.Focus();
        }

        /// <summary>
        /// 修改状态。
        /// </summary>
        private void Modify(string moduleName, GARTEDOR.MOD.Question question)
        {
            if (question == null)
            {
                // With no question to edit, the result is set to Cancel so that a modal caller
                // gets Cancel back, and the box stays empty.
                DialogResult = DialogResult.Cancel;
                return;
            }

            module = moduleName;
            // The object goes into Tag because UpdateQuestion edits and resends that same
            // Question.
            rtbQuestion.Tag = question;
            rtbQuestion.Rtf = question.QuestionContent;
            rtbQuestion.Focus();
        }

        /// <summary>
        /// 保存数据。
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName="保存")]
        private void Save()
        {
            // An Action other than "Add" or "Modify" does nothing.
            switch (FormParam.Action)
            {
                case "Add":
                    if (InsertQuestion())
                    {
                        // Setting DialogResult closes a modal form with OK; a modeless form is
                        // closed directly.
                        if (Modal) //如果是模态窗体
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                    }

                    break;
                case "Modify":
                    if (UpdateQuestion())
                    {
                        if (Modal) //如果是模态窗体
                        {
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 刷新数据。
        /// </summary>
        private void RefreshData(GARTEDOR.MOD.Question question)
        {
            // Passes the question returned by the server to RefreshQuestionData of the 销售管理.问题列表
            // module through LoadForm.
            this.LoadForm("销售管理.问题列表", "RefreshQuestionData", new object[] { question });
        }

        /// <summary>
        /// 添加问题。
        /// </summary>
        /// <returns></returns>
        private bool InsertQuestion()
        {
            if (rtbQuestion.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }

            // A new question records the current user, the type 模块, the module given to Add and
            // the state 正常.
            GARTEDOR.MOD.Question question = new GARTEDOR.MOD.Question();
            question.Questioner = GARTEDOR.CommonData.Global.User.EmpName;
            question.QuestionContent = rtbQuestion.Rtf;
            question.QuestionTitle = GetQuestionTitle(rtbQuestion.Text);
            question.QuestionType = "模块";
            question.SourceModule = module;
            question.QuestionState = "正常";

            GARTEDOR.RPC.QuestionRequest request = new GARTEDOR.RPC.QuestionRequest() { Action = GARTEDOR.RPC.QuestionRequest.ActionType.Insert, Question = question };
            return Submit(request);
        }

        /// <summary>
        /// 修改问题。
        /// </summary>
        /// <returns></returns>
        private bool UpdateQuestion()
        {
            if (rtbQuestion.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }

            GARTEDOR.MOD.Question question = rtbQuestion.Tag as GARTEDOR.MOD.Question;
            if (question == null)
            {
                throw new Exception("Question不能为空！");
            }
            // Only the content and title change, and the module, type and state keep the object's
            // values; the edit lands in the Tag object before the call, even if the call then
            // fails.
            question.QuestionContent = rtbQuestion.Rtf;
            question.QuestionTitle = GetQuestionTitle(rtbQuestion.Text);

            GARTEDOR.RPC.QuestionRequest request = new GARTEDOR.RPC.QuestionRequest() { Action = GARTEDOR.RPC.QuestionRequest.ActionType.Update, Question = question };
            return Submit(request);
        }

        /// <summary>
        /// 提交数据。
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private bool Submit(GARTEDOR.RPC.QuestionRequest request)
        {
            var response = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.Question>(request);
            // Unlike the answer form, this form refreshes the list after every successful call; a
            // failed call shows the exception and returns false, so the form stays open.
            if (response.IsDone)
            {
                RefreshData(response.Value);
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("保存成功！");
                return true;
            }
            else
            {
                GARTEDOR.UtilityTools.CommonTools.ShowError(response.Exception);
                return false;
            }
        }

        #region 操作菜单

        /// <summary>
        /// 插入图片。
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName="插入图片",Image = "Forward")]
        private void InsertPicture()
        {
            // Pictures go into the question box, the only editor on this form.
            rtbQuestion.InsertPicture();
        }

        /// <summary>
        /// 粘贴图片。
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName="粘贴图片",Image = "Query")]
        private void PastePicture()
        {
            rtbQuestion.PastePicture();
        }

        #endregion 

        /// <summary>
        /// 获取问题标题。
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string GetQuestionTitle(string text)
        {
            // Uses the same title rule as answers: newlines become spaces and longer text is cut
            // to 50 characters, so 51 characters keep the first 50 and 50 or fewer come back
            // unchanged.
            text = text.Replace('\n', ' ');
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
