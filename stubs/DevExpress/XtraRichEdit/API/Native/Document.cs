// Stand-in for the DevExpress library: the document of a rich text editor, with whole-range character formatting.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraRichEdit.API.Native
{
    public class DocumentRange
    {
    }

    public class CharacterProperties
    {
        public string FontName { get; set; }
    }

    public class Document
    {
        private readonly RichTextBox box;
        internal Document(RichTextBox box) { this.box = box; }

        /// <summary>The whole text.</summary>
        public DocumentRange Range { get { return new DocumentRange(); } }

        /// <summary>
        /// This stub ignores the range and formats the whole text; the library formats only the
        /// given range.
        /// </summary>
        public CharacterProperties BeginUpdateCharacters(DocumentRange range) { return new CharacterProperties(); }

        public void EndUpdateCharacters(CharacterProperties properties)
        {
            if (string.IsNullOrEmpty(properties.FontName)) return;
            int start = box.SelectionStart, length = box.SelectionLength;
            box.SelectAll();
            Font f = box.SelectionFont ?? box.Font;
            box.SelectionFont = new Font(properties.FontName, f.Size, f.Style);
            box.Select(start, length);
        }
    }
}
