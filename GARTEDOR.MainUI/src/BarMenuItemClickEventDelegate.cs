using GARTEDOR.PosUI;

namespace GARTEDOR.MainUI
{
    /// <summary>
    /// 顶层菜单点击处理委托
    /// </summary>
    /// <param name="menu">顶层菜单</param>
    public delegate void BarMenuItemClickEventDelegate(BarButtonMenu menu);
}
