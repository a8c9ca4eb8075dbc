using GARTEDOR.MOD;

namespace GARTEDOR.MainUI.Remind
{
    /// <summary>
    /// 今日提醒接口
    /// </summary>
    public interface IRemind
    {
        /// <summary>
        /// 显示标题
        /// </summary>
        string Caption
        {
            // Text shown as the reminder's title.
            get;
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        string PrivilegeModuleName
        {
            // Module name used when checking the user's privilege for this reminder.
            get;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data">提醒数据</param>
        void BindData(TodayRemindResponse data);
    }
}
