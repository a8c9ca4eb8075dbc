using GARTEDOR.MOD;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 尺码明细表格控制器接口
    /// </summary>
    public interface IPurchStandaredController
    {
        /// <summary>
        /// 初始化
        /// </summary>
        void Init();

        /// <summary>
        /// 控制器风格改变
        /// </summary>
        void ChangedStyle();

        /// <summary>
        /// 录入
        /// </summary>
        void Entry();

        /// <summary>
        /// 确认
        /// </summary>
        void Comfirm();
    }
}
