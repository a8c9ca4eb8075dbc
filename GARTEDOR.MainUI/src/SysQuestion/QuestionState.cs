namespace GARTEDOR.MainUI.SysQuestion
{
    /// <summary>
    /// Text values an issue report's state can hold; code compares against these exact strings.
    /// </summary>
    public class QuestionState
    {
        /// <summary>
        /// 正常
        /// </summary>
        public const string NA = "正常";

        /// <summary>
        /// 已结案
        /// </summary>
        public const string OP = "已结案";

        /// <summary>
        /// 无效
        /// </summary>
        public const string CC = "无效";
   }
}
