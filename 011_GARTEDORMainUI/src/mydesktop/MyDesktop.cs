using System.Windows.Forms;

namespace GARTEDOR.MainUI.mydesktop
{
    /// <summary>
    /// 导航界面“我的桌面”页的内容区。
    /// </summary>
    public class MyDesktop : UserControl
    {
        /// <summary>
        /// 是否已开始显示（导航界面上设为 false）
        /// </summary>
        public bool IsStart { get; set; }
    }
}
