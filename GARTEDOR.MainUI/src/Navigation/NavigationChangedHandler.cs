namespace GARTEDOR.MainUI.Navigation
{
    /// <summary>
    /// 菜单改变事件
    /// </summary>
    /// <param name="sender">控件</param>
    /// <param name="e">事件对象</param>
    public delegate void NavigationChangedHandler(object sender, NavigationChangedEventArgs e);
}
