using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.SysQuestion
{
    /// <summary>
    /// 前台的问题列表：同后台的问题列表，提问、回答打开前台的编辑问题、编辑回答，保存后由它们通知本窗口刷新
    /// </summary>
    [ModuleInfo(ModuleName = "销售管理.问题列表", IsShowInMenu = false, IsPrivilege = false)]
    public class QuestionForm : GARTEDOR.MainUI.SysQuestion.QuestionForm
    {
    }
}
