/*
 * Extends RichTextBox so a click gives it focus, and so it can insert a picture from a file or
 * paste one from the clipboard. A file image is put on the clipboard and pasted, and InsertImage
 * then puts back the clipboard's earlier contents.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 可插入图片的富文本框
    /// </summary>
    public class RichTextBoxEx : RichTextBox
    {
        public RichTextBoxEx()
        {
        }

        /// <summary>
        /// Adding itself to the container lets the designer's container dispose it together with
        /// the form.
        /// </summary>
        public RichTextBoxEx(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 单击时取得焦点，如 TextBox：Mono 的 RichTextBox 不这样做，提示框（如“请录入问题内容！”）关闭后单击它不再能输入
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Focus is taken before the base handler runs, so the click that sets the caret
            // already lands in a focused box.
            if (!Focused) Focus();
            base.OnMouseDown(e);
        }

        /// <summary>
        /// 选择一个图片文件插入到当前位置
        /// </summary>
        public void InsertPicture()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "图片文件|*.bmp;*.jpg;*.jpeg;*.gif;*.png";
                // Cancelling the dialog leaves both the text and the clipboard untouched.
                if (dlg.ShowDialog() != DialogResult.OK) return;
                using (Image image = Image.FromFile(dlg.FileName))
                {
                    InsertImage(image);
                }
            }
        }

        /// <summary>
        /// 把剪贴板中的图片粘贴到当前位置
        /// </summary>
        public void PastePicture()
        {
            // Does nothing when the clipboard holds no image. Unlike InsertImage, it reads the
            // user's own clipboard and leaves it as it is.
            if (Clipboard.ContainsImage())
            {
                Paste(DataFormats.GetFormat(DataFormats.Bitmap));
            }
        }

        private void InsertImage(Image image)
        {
            // RichTextBox 只能经剪贴板插入图片，插入后恢复剪贴板原来的内容
            IDataObject old = Clipboard.GetDataObject();
            Clipboard.SetImage(image);
            Paste(DataFormats.GetFormat(DataFormats.Bitmap));
            // If the clipboard held nothing before, the inserted image stays on it afterwards.
            if (old != null)
            {
                Clipboard.SetDataObject(old);
            }
        }
    }
}
