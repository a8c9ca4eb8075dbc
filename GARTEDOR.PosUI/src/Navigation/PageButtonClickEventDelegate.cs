namespace GARTEDOR.PosUI.Navigation
{
    /// <summary>
    /// 导航按钮单击事件委托
    /// </summary>
    /// <param name="bt">按钮</param>
    public delegate void PageButtonClickEventDelegate(ModuleButtonCtl bt);
}
