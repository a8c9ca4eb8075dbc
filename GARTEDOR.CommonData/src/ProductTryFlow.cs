/*
 * Trial-notice window shown centred on the screen. The constructor's isFree flag picks which of
 * two messages the filling label shows.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 试用用户登录后显示的试用说明窗口；免费版与收费版的试用说明不同。
    /// </summary>
    public class ProductTryFlow : XtraForm
    {
        public ProductTryFlow(bool isFree)
        {
            Text = "试用说明";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 160);
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Padding = new Padding(16);
            // true shows the free-version notice. false shows the notice that a full version must
            // be bought after the trial.
            label.Text = isFree
                ? "您正在试用本系统的免费版本。"
                : "您正在试用本系统，试用期满后需要购买正式版本才能继续使用。";
            Controls.Add(label);
        }
    }
}
