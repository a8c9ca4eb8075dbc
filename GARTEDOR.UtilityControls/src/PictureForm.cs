/*
 * Opens a modal window that shows an image given as bytes, zoomed to fit. The stream, image and
 * form live in nested using blocks, so the stream outlives the image that reads from it. All three
 * are disposed only after ShowDialog returns.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 查看大图的对话框
    /// </summary>
    public class PictureForm : Form
    {
        public static void ShowDialog(IWin32Window owner, byte[] imageBytes)
        {
            using (MemoryStream stream = new MemoryStream(imageBytes))
            using (Image image = Image.FromStream(stream))
            using (PictureForm form = new PictureForm())
            {
                PictureBox box = new PictureBox();
                box.Dock = DockStyle.Fill;
                box.SizeMode = PictureBoxSizeMode.Zoom;
                box.Image = image;
                form.Controls.Add(box);
                form.Text = "查看图片";
                form.StartPosition = FormStartPosition.CenterParent;
                // The window is capped at 1000 by 700, and Zoom scales larger images to fit: a
                // 1600 by 500 image opens in a 1000 by 500 client area.
                form.ClientSize = new Size(System.Math.Min(image.Width, 1000), System.Math.Min(image.Height, 700));
                form.ShowDialog(owner);
            }
        }
    }
}
