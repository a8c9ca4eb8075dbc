namespace GARTEDOR.PosUI.SysQuestion
{
    /// <summary>
    /// 测验答题状态
    /// </summary>
   public class AnswerState
    {
        /// <summary>
        /// These are plain int codes rather than an enum. Invalid and Best lie far outside the
        /// -1..1 range.
        /// </summary>
        public const int Unvalued = 0;//未计价
        public const int Wrong   = -1;//答错
        public const int Invalid  = -100;//无效答题
        public const int Right = 1;//答对
        public const int Best  = 100;//最佳答案
    }
}
