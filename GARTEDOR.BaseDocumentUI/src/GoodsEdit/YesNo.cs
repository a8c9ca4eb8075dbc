/*
 * Casting a member to int gives its stored 0 or 1.
 */
namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    /// <summary>
    /// 是否标志（数据库中存0/1）
    /// </summary>
    public enum YesNo
    {
        No = 0,
        Yes = 1
    }
}
