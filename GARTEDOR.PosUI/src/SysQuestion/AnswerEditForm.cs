/*
 * Lets a user write or revise an answer to a question. Add or Modify fills a read-only RTF
 * question box above an editable RTF answer box, and keeps the Question and Answer objects in the
 * boxes' Tag properties. Save picks InsertAnswer or UpdateAnswer from FormParam.Action; each
 * checks both boxes, stores the answer box's RTF as content with a plain-text title, and hands an
 * AnswerRequest to Submit. Submit calls the RPC service and reports the result, and on success
 * Save ends the form.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.SysQuestion
{
    /// <summary>
    /// 回答编辑窗体。
    /// </summary>
    [GARTEDOR.CommonData.ModuleInfo(ModuleName = "销售管理.编辑回答",IsPop=true,IsPrivilege=false,IsShowInMenu=false)]
    public partial class AnswerEditForm : GARTEDOR.BaseUI.SingleBaseForm
    {
        /// <summary>
        /// 初始化一个<see cref="AnswerEditForm"/>实例。
        /// </summary>
        public AnswerEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化一个<see cref="AnswerEditForm"/>实例。
        /// </summary>
        /// <param name="formParam"></param>
        public AnswerEditForm(FormParam formParam)
        {
            InitializeComponent();
            // FormParam is set after InitializeComponent, and Save later switches on its Action,
            // so this value decides whether saving inserts or updates.
            this.FormParam = formParam;
        }

        /// <summary>
        /// 窗体出现，用于设置窗体样式。
        /// </summary>
        private void AnswerEditForm_Shown(object sender, EventArgs e)
        {
            // Maximizing happens when the form is shown, overriding the 792x566 client size set in
            // the designer.
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 编辑状态。
        /// </summary>
        private void Add(GARTEDOR.MOD.Question question)
        {
            // A null question leaves the question box as it was, so a later Save on an empty box
            // stops with a message and does not reach the exception in InsertAnswer.
            if (question == null)
            {
                return;
            }
            // The question is set as RTF so that formatting and images are kept, and the object
            // goes into Tag because InsertAnswer takes the QuestionId from there.
            rtbQuestion.Rtf = question.QuestionContent;
            rtbQuestion.Tag = question;

            rtbAnswer.Clear();
            rtbAnswer.Focus();
        }

        /// <summary>
        /// Set only by the two-argument Add; Submit refreshes the question list only when this is a
        /// QuestionForm, so saves after Modify skip the refresh unless that overload ran earlier.
        /// </summary>
        private object parent=null;

        /// <summary>
        /// 编辑状态。
        /// </summary>
        private void Add(GARTEDOR.MOD.Question question,object p)
        {
            // parent is stored before delegating, so it is kept even when question is null and the
            // inner Add returns early.
            parent = p;
            Add(question);
        }

        /// <summary>
        /// 修改状态。
        /// </summary>
        private void Modify(GARTEDOR.MOD.Question question, GARTEDOR.MOD.Answer answer)
        {
            if(question==null|| answer==null)
            {
                return;
            }

            rtbQuestion.Rtf = question.QuestionContent;
            rtbQuestion.Tag = question;

            // UpdateAnswer edits and resends this same Tag object, so any fields this form never
            // touches go back unchanged.
            rtbAnswer.Rtf = answer.AnswerContent;
            rtbAnswer.Tag = answer;
            rtbAnswer.Focus();
        }

        /// <summary>
        /// 保存。
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName="保存")]
        private void Save()
        {
            // An Action other than "Add" or "Modify" falls through the switch and nothing is
            // saved.
            switch (FormParam.Action)
            {
                case "Add":
                    if (InsertAnswer())
                    {
                        // Setting DialogResult closes a modal form and returns OK to the
                        // ShowDialog caller; a modeless form must be closed explicitly.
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
                    if (UpdateAnswer())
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
        private void RefreshData(GARTEDOR.MOD.Answer answer)
        {
            // Passes the answer returned by the server to RefreshAnswerData of the 销售管理.问题列表
            // module through LoadForm.
            this.LoadForm("销售管理.问题列表", "RefreshAnswerData", new object[] { answer });
        }

        /// <summary>
        /// 添加回答。
        /// </summary>
        /// <returns></returns>
        private bool InsertAnswer()
        {
            // This checks the read-only question box first, then the answer box.
            if (rtbQuestion.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }
            if (rtbAnswer.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入回答内容！");
                return false;
            }

            // Tag is filled only by Add, so this throw means the question box has text but no
            // Question object is attached to it.
            GARTEDOR.MOD.Question question = rtbQuestion.Tag as GARTEDOR.MOD.Question;
            if(question==null)
            {
                throw new Exception("Question不能为空！");
            }

            GARTEDOR.MOD.Answer answer = new GARTEDOR.MOD.Answer();
            // Only the question's id links the new answer to its question; new answers also start
            // as Unvalued, with the current user as the answerer.
            answer.QuestionId = question.QuestionId;
            answer.AnswerContent = rtbAnswer.Rtf;
            answer.AnswerTitle = GetAnswerTitle(rtbAnswer.Text);
            answer.Answerer = GARTEDOR.CommonData.Global.User.EmpName;
            answer.AnswerState = AnswerState.Unvalued;

            GARTEDOR.RPC.AnswerRequest request = new GARTEDOR.RPC.AnswerRequest() { Action = GARTEDOR.RPC.AnswerRequest.ActionType.Insert, Answer = answer };
            return Submit(request);
        }

        /// <summary>
        /// 修改回答。
        /// </summary>
        /// <returns></returns>
        private bool UpdateAnswer()
        {
            // As in InsertAnswer, the question text and the answer text are both checked.
            if (rtbQuestion.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入问题内容！");
                return false;
            }
            if (rtbAnswer.Text.Trim() == "")
            {
                GARTEDOR.UtilityTools.CommonTools.ShowMsg("请录入回答内容！");
                return false;
            }

            GARTEDOR.MOD.Question question = rtbQuestion.Tag as GARTEDOR.MOD.Question;
            GARTEDOR.MOD.Answer answer = rtbAnswer.Tag as GARTEDOR.MOD.Answer;
            if (question==null||answer==null)
            {
                throw new Exception("Question或者Answer不能为空！");
            }
            // The edit is written into the Tag object before the call, so if Submit fails that
            // object already holds the new content and title.
            answer.AnswerContent = rtbAnswer.Rtf;
            answer.AnswerTitle = GetAnswerTitle(rtbAnswer.Text);

            GARTEDOR.RPC.AnswerRequest request = new GARTEDOR.RPC.AnswerRequest() { Action = GARTEDOR.RPC.AnswerRequest.ActionType.Update, Answer = answer };
            return Submit(request);
        }

        /// <summary>
        /// 提交数据。
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        private bool Submit(GARTEDOR.RPC.AnswerRequest request)
        {
            // When IsDone is true, Value holds the saved Answer; otherwise the Exception is shown
            // and false keeps the form open.
            var response = GARTEDOR.RPC.Rpc.Call<GARTEDOR.MOD.Answer>(request);
            if (response.IsDone)
            {
                if(parent is QuestionForm)
                {
                    RefreshData(response.Value);
                }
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
        [GARTEDOR.CommonData.MethodProperty(MethodName="插入图片",Image="Forward")]
        private void InsertPicture()
        {
            // Pictures go only into the answer box, because the question box is read-only.
            rtbAnswer.InsertPicture();
        }

        /// <summary>
        /// 粘贴图片。
        /// </summary>
        [GARTEDOR.CommonData.MethodProperty(MethodName="粘贴图片",Image="Query")]
        private void PastePicture()
        {
            rtbAnswer.PastePicture();
        }

        #endregion

        /// <summary>
        /// 获取回答标题。
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string GetAnswerTitle(string text)
        {
            // Newlines become spaces so the title stays on one line, then it is cut to 50
            // characters: an 80-character answer over three lines gives its first 50 characters
            // with spaces at the breaks, and a 20-character answer is returned whole.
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
