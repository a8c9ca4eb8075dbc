/*
 * A read-only pop-up that shows a question's rich-text content above a grid of its answers. The
 * FormParam constructor stores the opening parameters, and View, whose name matches
 * FormActionType.View, fills both parts.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.MainUI.SysQuestion
{
    /// <summary>
    /// 浏览问题回复：上方为问题（只读），下方为它的全部回答；问题管理的“查看所有回复”打开
    /// </summary>
    [ModuleInfo(ModuleName = "系统管理.浏览问题回复", IsPop = true, IsPrivilege = false, IsShowInMenu = false)]
    public class AnswerViewForm : SingleBaseForm
    {
        private readonly RichTextBoxEx rtbQuestion = new RichTextBoxEx();
        private readonly GridControl answerGrid = GridUtil.NewGrid(DockStyle.Fill, false, "AnswerTitle", "回答", "Answerer", "回答人");

        public AnswerViewForm()
        {
            Text = lblTitle.Caption = "浏览问题回复";
            ClientSize = new Size(792, 566);
            rtbQuestion.Dock = DockStyle.Top;
            rtbQuestion.Height = 216;
            rtbQuestion.ReadOnly = true;
            // The grid is added before the text box, and docking lays out the last-added control
            // first, so the box takes the top 216 pixels and the grid fills the rest.
            pnlBase.Controls.Add(answerGrid);
            pnlBase.Controls.Add(rtbQuestion);
        }

        /// <summary>
        /// Chains to this() so the layout exists before FormParam is set.
        /// </summary>
        public AnswerViewForm(FormParam formParam) : this()
        {
            FormParam = formParam;
        }

        private void View(Question question, AnswerList answerList)
        {
            // QuestionContent goes into the Rtf property, so it is expected to hold RTF markup.
            rtbQuestion.Rtf = question.QuestionContent;
            // 只是浏览：回答不经 bindingSource，关闭时不当作未保存的修改
            answerGrid.DataSource = answerList;
        }
    }
}
