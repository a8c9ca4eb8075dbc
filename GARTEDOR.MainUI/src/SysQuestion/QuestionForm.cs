/*
 * Lists questions in bindingSource and the current question's answers in bsAnswer; each change of
 * current row triggers a server query for that question's answers. Ask and Answer open the edit
 * forms in the module group chosen by root, and Answer passes the selected question and this form.
 * RefreshQuestionData and RefreshAnswerData requery after a save. They find the question again by
 * id because the list object is replaced.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.MainUI.SysQuestion
{
    /// <summary>
    /// 问题列表：上方为提出的问题，下方为当前问题的回答；编辑问题、编辑回答保存后通知本窗口刷新
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.问题列表", IsShowInMenu = false, IsPrivilege = false)]
    public class QuestionForm : ListBaseForm
    {
        private readonly BindingSource bsAnswer = new BindingSource();

        /// <summary>
        /// 编辑问题、编辑回答所在的模块：前台（销售管理.*，前台的问题列表由此派生）或后台（系统管理.*）
        /// </summary>
        private readonly string root = Global.SystemType == Global.SubSystemType.POS ? "销售管理" : "系统管理";

        public QuestionForm()
        {
            Text = lblTitle.Caption = "问题列表";
            // The base panel is hidden; both grids are placed in pnlGrid.
            pnlBase.Visible = false;
            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "QuestionTitle", "问题", "SourceModule", "模块", "Questioner", "提问人",
                "QuestionTime", "提问时间", "QuestionState", "状态", "AnswerNumber", "回答数");
            grid.DataSource = bindingSource;
            gridStyleController.Grid = grid;
            GridControl answerGrid = GridUtil.NewGrid(DockStyle.Bottom, false, "AnswerTitle", "回答", "Answerer", "回答人");
            answerGrid.Height = 200;
            answerGrid.DataSource = bsAnswer;
            pnlGrid.Controls.Add(grid);
            // The question grid is added first with Fill and the answer grid last with Bottom. The
            // answer grid is therefore laid out first along the bottom 200 pixels, and the
            // questions fill the rest.
            pnlGrid.Controls.Add(answerGrid);
            // Any change of the current row, including a new DataSource or a Position change,
            // reloads the answers.
            bindingSource.CurrentChanged += delegate { QueryAnswer(); };
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Skips the server call while the form is hosted in the designer.
            if (!DesignMode) Query();
        }

        [MethodProperty(MethodName = "查询", Sequence = 1)]
        protected void Query()
        {
            Response<QuestionList> response = Rpc.Call<QuestionList>(new QuestionRequest { Action = QuestionRequest.ActionType.QueryBySourceModule });
            // Replaces the whole list, which moves the current row and so reloads the answers; on
            // failure the old list stays.
            if (response.IsDone) bindingSource.DataSource = response.Value;
            else CommonTools.ShowError(response.Exception);
        }

        private void QueryAnswer()
        {
            Question question = bindingSource.Current as Question;
            if (question == null)
            {
                // An empty list clears the answers left over from the previous question.
                bsAnswer.DataSource = new AnswerList();
                return;
            }
            Response<AnswerList> response = Rpc.Call<AnswerList>(new AnswerRequest { Action = AnswerRequest.ActionType.QueryByQuestionId, QuestionId = question.QuestionId });
            if (response.IsDone) bsAnswer.DataSource = response.Value;
            else CommonTools.ShowError(response.Exception);
        }

        [MethodProperty(MethodName = "提问", Sequence = 2, Separate = SeparatePos.Top)]
        protected void Ask()
        {
            // Opens the question editor in add mode, passing the question list's module name as
            // the last argument.
            LoadForm(root + ".编辑问题", FormActionType.Add, root + ".问题列表");
        }

        [MethodProperty(MethodName = "回答", Sequence = 3)]
        protected void Answer()
        {
            Question question = bindingSource.Current as Question;
            if (question == null) return;
            // Passes this form so the answer editor can report back to it.
            LoadForm(root + ".编辑回答", FormActionType.Add, question, this);
        }

        /// <summary>
        /// 编辑问题保存后：重新查询并定位到该问题
        /// </summary>
        protected void RefreshQuestionData(Question question)
        {
            Query();
            QuestionList list = bindingSource.DataSource as QuestionList;
            // A new DataSource puts the position back at the first row, so the loop finds the
            // saved question by id. For example, if it is now at index 3, Position becomes 3 and
            // its answers load. With no match, a failed query or a null question, the position
            // stays where Query left it.
            for (int i = 0; list != null && question != null && i < list.Count; i++)
                if (list[i].QuestionId == question.QuestionId) bindingSource.Position = i;
        }

        /// <summary>
        /// 编辑回答保存后：刷新当前问题（回答数、状态）及其回答
        /// </summary>
        protected void RefreshAnswerData(Answer answer)
        {
            // Relocating needs only QuestionId, so a stub question is built from the answer.
            RefreshQuestionData(new Question { QuestionId = answer.QuestionId });
            // Reloads the answers explicitly so they reflect the save even when no row change was
            // raised.
            QueryAnswer();
        }
    }
}
