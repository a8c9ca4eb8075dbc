namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 引导向导基类
    /// </summary>
    public interface IWizard
    {
        /// <summary>
        /// 显示出来的文字
        /// </summary>
        string Caption { get;}

        /// <summary>
        /// 引导的顺序
        /// </summary>
        double Sequence { get;}

        /// <summary>
        /// 对用户提交的数据做页内检验
        /// </summary>
        /// <returns></returns>
        bool ValidateInput();

    }
}
