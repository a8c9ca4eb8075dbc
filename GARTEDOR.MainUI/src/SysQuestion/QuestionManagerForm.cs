/*
 * Lists questions in a grid bound to bindingSource and lets the user answer, modify, delete or
 * view each one. Query fills the grid through an RPC call. Each of the four button columns in a
 * row has a click handler that passes the focused row's Question to its own action method. Modify
 * and delete go ahead only when the logged-in user's EmpName equals the question's Questioner.
 * Viewing first fetches the answers with a second RPC call and then opens a view form.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SysQuestion
{
    /// <summary>
    /// 描述：用于管理System.Question表
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.问题管理", RootModuleName = "系统管理", Sequence = 8, IsNecessary = false)]
    public partial class QuestionManagerForm : ListBaseForm
    {
        /// <summary>
        /// 构造方法，实例化本地全局变量
        /// </summary>
        public QuestionManagerForm()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Builds the request through the base form's GetQueryRequest, then sets Action to Query.
        /// On success, the returned list becomes the grid's data; on failure, the error is shown
        /// and the previous rows stay.
        /// </summary>
        [MethodProperty(MethodName = "查询")]
        private void Query()
        {
            //初始化问题查询请求
            QuestionQueryRequest request = GetQueryRequest<QuestionQueryRequest>();
            request.Action = QuestionQueryRequest.ActionType.Query;

            //发送请求给服务器处理
            Response<QuestionList> response = Rpc.Call<QuestionList>(request);
            if (response.IsDone == false)
            {
                //显示错误信息
                CommonTools.ShowError(response.Exception);
            }
            else
            {
                // Assigning a new DataSource replaces all rows at once, so the grid always shows
                // the latest query result rather than adding to it.
                bindingSource.DataSource = response.Value;
            }
        }

        /// <summary>
        /// 修改问题
        /// </summary>
        /// <param name="question">当前要修改的问题</param>
        private void ModifyQuestion(Question question)
        {
            //验证当期是否有选中问题
            if (question == null)
            {
                CommonTools.ShowMsg("请选择要修改的问题！");
                return;
            }

            // Ownership is a plain string comparison of names, so a question whose Questioner text
            // differs in any character from the user's EmpName counts as someone else's.
            if (Global.User.EmpName == question.Questioner)
            {
                //加载页面
                LoadForm("系统管理.编辑问题", FormActionType.Modify
                    , FormParam.SourceForm.Text, question);
            }
            else
            {
                CommonTools.ShowMsg("此问题是{0}提出的，您无权修改，您只能修改自己提出的问题！",
                    question.Questioner);
            }
        }

        /// <summary>
        /// 回复问题
        /// </summary>
        /// <param name="question">需要回复的问题</param>
        private void Answer(Question question)
        {
            // Opens the answer editor in Add mode with the question as its argument; no ownership
            // check applies, so any user may reply.
            LoadForm("系统管理.编辑回答", FormActionType.Add,question);

        }
        /// <summary>
        /// 删除选中问题
        /// </summary>
        /// <param name="question">选中的问题</param>
        private void DelQuestion(Question question)
        {
            //判断当前对象是否为空
            if (question == null)
            {
                // No row is focused, so nothing is deleted and no message is shown.
                return;
            }

            //判断问题是否为本人提出
            if (Global.User.EmpName != question.Questioner)
            {
                // The same name comparison as in ModifyQuestion decides whether deletion is
                // allowed.
                CommonTools.ShowMsg("此问题由{0}提出，您无权删除！",question.Questioner);
                return;
            }

            //确认删除
            if (CommonTools.Confirm("您真的要删除选中问题吗？"))
            {
                    //处理删除动作
                    Response<bool> response = Rpc.Call<bool>(
                        new QuestionRequest()
                        {
                            Action = QuestionRequest.ActionType.Del,
                            Question = question
                        });

                    //判断处理结果
                    if (response.IsDone)
                    {
                        //移除当前行
                        bindingSource.RemoveCurrent();
                    }
                    else
                    {
                        // The server refused or failed, so the row stays in the grid and matches
                        // the stored data.
                        CommonTools.ShowError(response.Exception);
                    }
               
            }
        }
        
        /// <summary>
        /// 查看问题的所有回复
        /// </summary>
        /// <param name="question">需要放大查看的问题</param>
        private void ViewAll(Question question)
        {
            if (question == null)
            {
                // Returns without a message when no question row is focused.
                return;
            }

            //获取回复列表
            AnswerList answerList = GetAnswerList(question);
            //在回复查看页面打开
            LoadForm("系统管理.浏览问题回复", FormActionType.View, question, answerList);
        }

        private void btnModifyQuestion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Current is the focused row, so this is the row whose button was clicked. The as cast
            // yields null when the list is empty, and ModifyQuestion checks for that.
            Question question = bindingSource.Current as Question;
            ModifyQuestion(question);
        }

        private void btnAnswer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Answer(bindingSource.Current as Question);
        }

        private void btnDelQuestion_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DelQuestion(bindingSource.Current as Question);
        }

        private void btnViewAll_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ViewAll(bindingSource.Current as Question);
        }

        /// <summary>
        /// 根据提问ID获取回复列表
        /// </summary>
        /// <param name="question">要获取回复的问题</param>
        /// <returns>对应问题的回复列表</returns>
        private AnswerList GetAnswerList(Question question)
        {
            //初始化请求对象
            AnswerRequest request = new AnswerRequest()
            {
                Action = AnswerRequest.ActionType.QueryByQuestionId,
                QuestionId=question.QuestionId
            };
            
            //发送请求
            Response<AnswerList> response = Rpc.Call<AnswerList>
                (request);

            //处理结果
            if (response.IsDone)
            {
                // Success hands the answer list straight to ViewAll.
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                // After showing the error, returns null, and ViewAll still opens the view form
                // with that null list.
                return null;
            }
        }

    }
}
