/*
 * Wraps an OpenFileDialog, exposed through OpenDialog so callers can configure it, and adds a
 * follow-up yes/no question whose answer is stored in IsStretchImage. IsImage checks a file by
 * actually loading it, and Dispose releases the inner dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEDOR.MainUI.SysSetting
{
    /// <summary>
    /// 选择背景图片的对话框：选好文件后再问是否拉伸图片铺满背景（默认按上次的设置）
    /// </summary>
    public class GartedorOpenFileDialog : IDisposable
    {
        private readonly OpenFileDialog openDialog = new OpenFileDialog();

        public OpenFileDialog OpenDialog
        {
            get { return openDialog; }
        }

        /// <summary>
        /// 是否拉伸图片
        /// </summary>
        public bool IsStretchImage { get; set; }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            DialogResult result = openDialog.ShowDialog(owner);
            if (result == DialogResult.OK)
            {
                // Yes is the default button when the last answer was yes, and No otherwise; a
                // cancelled file choice leaves IsStretchImage unchanged.
                IsStretchImage = MessageBox.Show(owner, "是否拉伸图片铺满背景？", "选择背景", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    IsStretchImage ? MessageBoxDefaultButton.Button1 : MessageBoxDefaultButton.Button2) == DialogResult.Yes;
            }
            return result;
        }

        /// <summary>
        /// 文件能否作为图片打开
        /// </summary>
        public bool IsImage(string filename)
        {
            try
            {
                // Loads the image and disposes it at once, so the file is not left locked.
                using (Image.FromFile(filename))
                {
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Dispose()
        {
            openDialog.Dispose();
        }
    }
}
