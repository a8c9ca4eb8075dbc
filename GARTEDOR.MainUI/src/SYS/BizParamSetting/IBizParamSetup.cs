using DevExpress.XtraTab;

namespace GARTEDOR.MainUI.SYS.BizParamSetting
{
    /// <summary>
    /// 业务参数设置页面标准接口<br></br>
    /// <p>业务参数设置页面都需实现此接口</p>
    /// </summary>
    interface IBizParamSetup
    {
        /// <summary>
        /// The tab page hosting this settings page, set by its container.
        /// </summary>
        XtraTabPage XtraTabPage
        {
            get;
            set;
        }

        string Caption
        {
            get;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns>true-成功 false-失败</returns>
        bool Initialize();

        /// <summary>
        /// 保存设置
        /// </summary>
        /// <returns>成功标记</returns>
        bool Save();

        /// <summary>
        /// 输入校验
        /// </summary>
        /// <returns>true-成功 false-失败</returns>
        bool ValidateInput(out string property);
    }
}
