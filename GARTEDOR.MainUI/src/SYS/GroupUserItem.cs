using System.Windows.Forms;
using GARTEDOR.MOD;

namespace GARTEDOR.MainUI.SYS
{
    /// <summary>
    /// 用户组列表中的一行：显示组名和备注，勾选表示用户属于该组
    /// </summary>
    public class GroupUserItem : ListViewItem
    {
        public GroupUserItem(string groupName, string remark)
            : base(new string[] { groupName, remark })
        {
        }

        /// <summary>
        /// 用户组编号
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// 用户所属该组的记录，不属于时为 null
        /// </summary>
        public GroupUser GroupUser { get; set; }

        /// <summary>
        /// 从服务器读取时的勾选状态
        /// </summary>
        public bool OriginChecked { get; set; }
    }
}
