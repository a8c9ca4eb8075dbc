using GARTEDOR.BaseUI;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 界面格式：按业务参数设置数字的小数位数。
    /// </summary>
    public static class UIUtil
    {
        public static void ImplUIFormat(IUIFormat form)
        {
            form.DecimalDigitsFormat();
        }
    }
}
