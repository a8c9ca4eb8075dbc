/*
 * Contract for forms that set decimal places from business parameters.
 */
namespace GARTEDOR.BaseUI
{
    /// <summary>
    /// 需要按业务参数设置数字小数位数的界面；基类窗体在装载时调用。
    /// </summary>
    public interface IUIFormat
    {
        void DecimalDigitsFormat();
    }
}
