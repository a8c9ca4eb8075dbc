/*
 * Wraps a DevExpress RichEditControl that fills the user control and exposes the document as
 * WordML bytes. Reading Content serialises the whole document, and writing it loads a document or
 * clears the editor. RichEdit gives callers direct access to the editor for anything else.
 */
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 富文本编辑控件，内容以 WordML 字节保存（Content）。
    /// </summary>
    public class RichTextBoxUC : XtraUserControl
    {
        private readonly RichEditControl richEdit = new RichEditControl();

        public RichTextBoxUC()
        {
            richEdit.Dock = DockStyle.Fill;
            Controls.Add(richEdit);
        }

        public RichEditControl RichEdit
        {
            get { return richEdit; }
        }

        /// <summary>
        /// 文档内容（WordML）；空内容清空文档。
        /// </summary>
        public byte[] Content
        {
            get
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // Each read saves the full document again and returns a new array, so callers
                    // should read it once per save.
                    richEdit.SaveDocument(stream, DocumentFormat.WordML);
                    return stream.ToArray();
                }
            }
            set
            {
                // Null and an empty array both mean no document. They clear the text instead of
                // being passed to LoadDocument.
                if (value == null || value.Length == 0)
                {
                    richEdit.Text = "";
                    return;
                }
                using (MemoryStream stream = new MemoryStream(value))
                {
                    richEdit.LoadDocument(stream, DocumentFormat.WordML);
                }
            }
        }
    }
}
