// Stand-in for the DevExpress library: a rich text editor on System.Windows.Forms.RichTextBox; documents are kept as RTF.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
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
            // Writes RTF whatever the format, unlike the library, which writes WordML for WordML.
            SaveFile(stream, RichTextBoxStreamType.RichText);
        }

        /// <summary>
        /// Ignores the format; WordML loads as plain paragraph text, dropping the formatting the
        /// library keeps.
        /// </summary>
        public void LoadDocument(Stream stream, DocumentFormat format)
        {
            long start = stream.CanSeek ? stream.Position : 0;
            string text = new StreamReader(stream).ReadToEnd();
            // a WordML document (the forms' designers hold an empty one) shows the text of its paragraphs
            if (text.TrimStart().StartsWith("<"))
            {
                Text = WordMLText(text);
                return;
            }
            if (stream.CanSeek) stream.Position = start;
            try
            {
                LoadFile(stream, RichTextBoxStreamType.RichText);
            }
            catch (System.ArgumentException)
            {
                Text = text;
            }
        }

        private static string WordMLText(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            List<string> paragraphs = new List<string>();
            foreach (XmlNode p in doc.SelectNodes("//*[local-name()='p']"))
            {
                StringBuilder runs = new StringBuilder();
                foreach (XmlNode t in p.SelectNodes(".//*[local-name()='t']")) runs.Append(t.InnerText);
                paragraphs.Add(runs.ToString());
            }
            return string.Join("\n", paragraphs.ToArray()).Trim();
        }
    }
}
