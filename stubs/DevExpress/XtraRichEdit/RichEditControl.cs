// Stand-in for the DevExpress library: a rich text editor on System.Windows.Forms.RichTextBox; documents are kept as RTF.
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { WordML }

    public class RichEditControl : RichTextBox
    {
        private readonly Document document;

        public RichEditControl() { document = new Document(this); }

        public Document Document { get { return document; } }

        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            SaveFile(stream, RichTextBoxStreamType.RichText);
        }

        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            long start = stream.CanSeek ? stream.Position : 0;
            try
            {
                LoadFile(stream, RichTextBoxStreamType.RichText);
            }
            catch (System.ArgumentException)
            {
                if (stream.CanSeek) stream.Position = start;
                LoadFile(stream, RichTextBoxStreamType.PlainText);
            }
        }
    }
}
