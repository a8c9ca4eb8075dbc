namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 对话框顶部的标题栏，与工具栏标题相同的外观，标题由 Caption 设置。
    /// </summary>
    public class ApplicationCaption : ToolbarTitle
    {
    }
}
