/*
 * String constants naming the two question categories: module and system.
 */
namespace GARTEDOR.MainUI.SysQuestion
{
	public class QuestionType
	{
        //问题性质
        public const string Module = "模块";
        public const string System = "系统";
	}
}
