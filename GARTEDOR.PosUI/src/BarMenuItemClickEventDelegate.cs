namespace GARTEDOR.PosUI
{
    /// <summary>
    /// 菜单项点击处理委托
    /// </summary>
    /// <param name="menu">菜单项</param>
    public delegate void BarMenuItemClickEventDelegate(BarButtonMenu menu);
}
