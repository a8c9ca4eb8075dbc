namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// ModuleSmallButton单击事件
    /// </summary>
    /// <param name="bt">单击对象</param>
    public delegate void ModuleSmallButtonClickEventDelegate(ModuleSmallButton bt);
}
