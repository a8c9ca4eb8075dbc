namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// 导航按钮单击事件委托
    /// </summary>
    /// <param name="bt">点击对象</param>
    public delegate void ModuleBarItemClickEventDelegate(ModuleNavBarItem bt);
}
