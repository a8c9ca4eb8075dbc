namespace GARTEDOR.MainUI.SYS.Wizard
{
    /// <summary>
    /// 新用户使用向导页面标准接口。<br></br>
    /// <p>新用户使用向导的所有页面都需必须实现此接口。</p>
    /// </summary>
    public interface IWizardControl
    {
        string Caption
        {
            get;
        }

        /// <summary>
        /// 序号
        /// </summary>
        double Sequence
        {
            // Pages are ordered by this value, and it may be fractional.
            get;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns>true-成功 false-失败</returns>
        bool Initialize();

        /// <summary>
        /// 输入校验
        /// </summary>
        /// <returns>true-成功 false-失败</returns>
        bool ValidateInput();

        /// <summary>
        /// 重新装载资料
        /// </summary>
        void Reload();
    }
}
