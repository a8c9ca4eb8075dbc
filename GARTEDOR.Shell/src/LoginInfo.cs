/*
 * Plain holder for the credentials and mode captured before an upgrade, so the program started
 * afterwards can log in again without asking. Each property reads and writes its own field without
 * any check, so null or empty values pass through unchanged.
 */
namespace GARTEDOR.Shell
{
    /// <summary>
    /// 升级前的登录信息，升级完成后重新启动的程序用它自动登录。
    /// </summary>
    public class LoginInfo
    {
        private string userId;
        private string customerCode;
        private string password;
        private bool isNormalMode;
        private int updateTimes;

        public string UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        public string CustomerCode
        {
            get { return customerCode; }
            set { customerCode = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        /// <summary>
        /// false 表示试用模式。
        /// </summary>
        public bool IsNormalMode
        {
            get { return isNormalMode; }
            set { isNormalMode = value; }
        }

        /// <summary>
        /// 连续升级的次数。
        /// </summary>
        public int UpdateTimes
        {
            get { return updateTimes; }
            set { updateTimes = value; }
        }
    }
}
