namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 扩展输入控件的公共接口：只读状态与清空。
    /// </summary>
    public interface IControlExpand
    {
        /// <summary>
        /// 是否为只读。
        /// </summary>
        bool ReadOnly { get; set; }

        /// <summary>
        /// 清空控件。
        /// </summary>
        void ResetControl();
    }
}
