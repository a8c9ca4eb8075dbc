/*
 * String constants for add, modify and view; QuestionForm passes Add when opening the edit forms,
 * and View matches AnswerViewForm's method of that name.
 */
namespace GARTEDOR.MainUI.SysQuestion
{
    /// <summary>
    /// 打开问题/回答窗体时执行的方法名（FormParam.Action）
    /// </summary>
    public static class FormActionType
    {
        public const string Add = "Add";
        public const string Modify = "Modify";
        public const string View = "View";
    }
}
