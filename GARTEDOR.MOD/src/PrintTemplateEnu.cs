/*
 * Names the print template kinds as a plain enum of twelve members.
 */
namespace GARTEDOR.MOD {
    /// <summary>
    /// 打印样式设置
    /// </summary>
    public enum PrintTemplateEnu {
        /// <summary>
        /// Values count up from zero, so inserting or reordering members shifts later values.
        /// </summary>
        新存,
        调位,
        委办人变更,
        补办寄存卡,
        合同解除,
        增加骨灰,
        换新寄存证,
        发寄存证,
        发寄存卡,
        还林撒海,
        借回拜祭,
        补发寄存证,
    }
}
