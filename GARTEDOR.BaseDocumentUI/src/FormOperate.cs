/*
 * Holds the action string that a FormParam carries to open a form for adding a record.
 */
namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 打开窗体的操作（FormParam.Action）
    /// </summary>
    public static class FormOperate
    {
        public const string Add = "Add";
    }
}
