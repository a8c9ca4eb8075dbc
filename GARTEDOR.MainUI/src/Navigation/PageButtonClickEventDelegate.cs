namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// 导航条单击事件委托
    /// </summary>
    /// <param name="bt">按钮</param>
    public delegate void PageButtonClickEventDelegate(ModuleButtonCtl bt);
}
