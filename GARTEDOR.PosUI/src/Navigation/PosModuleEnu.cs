/*
 * Lists the module kinds behind navigation buttons; NULL comes first, so it is the default value
 * 0.
 */
namespace GARTEDOR.PosUI.Navigation
{
    /// <summary>
    /// 前台导航按钮对应的模块类别
    /// </summary>
    public enum PosModuleEnu
    {
        NULL,
        零售收银,
        前台当班,
        前台交班,
        查看未完成单据,
        零售设置,
        零售销售单管理,
        调入单,
        调出单,
        申请调货,
        智能补货,
        销售报表,
        VIP回访
    }
}
