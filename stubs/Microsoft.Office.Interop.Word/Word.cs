// Stand-in for Microsoft Word, which the three converters drive through its interop assembly.
// There is no Word and no COM here: a document is a plain UTF-8 text file, and Content.Text gives
// its lines as paragraphs, each ended by '\r'. Fonts set on the selection are not saved.
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat { wdFormatDocument, wdFormatRTF }

    public enum WdLineEndingType { wdCRLF }

    public class ApplicationClass
    {
        public ApplicationClass()
        {
            Documents = new Documents(this);
            Selection = new Selection();
        }

        public Documents Documents { get; private set; }
        public Document ActiveDocument { get; internal set; }
        public Selection Selection { get; private set; }
        public bool Visible { get; set; }

        public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            ActiveDocument = null;
        }
    }

    public class Documents
    {
        private readonly ApplicationClass app;

        internal Documents(ApplicationClass app)
        {
            this.app = app;
        }

        /// <summary>
        /// Reads the file as UTF-8 text and makes it the active document. A file that cannot be
        /// read throws, as Word does. Only the file name is used.
        /// </summary>
        public Document Open(ref object FileName, ref object arg2, ref object arg3, ref object arg4,
            ref object arg5, ref object arg6, ref object arg7, ref object arg8, ref object arg9,
            ref object arg10, ref object arg11, ref object arg12, ref object arg13, ref object arg14,
            ref object arg15, ref object arg16)
        {
            StringBuilder text = new StringBuilder();
            using (StringReader reader = new StringReader(File.ReadAllText((string)FileName, Encoding.UTF8)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    text.Append(line).Append('\r');
                }
            }
            // Word's text always ends with a paragraph mark, so a file with no text is one empty paragraph.
            if (text.Length == 0)
            {
                text.Append('\r');
            }
            app.ActiveDocument = new Document(app, text.ToString());
            return app.ActiveDocument;
        }
    }

    public class Document
    {
        private readonly ApplicationClass app;

        internal Document(ApplicationClass app, string text)
        {
            this.app = app;
            Content = new Range { Text = text };
        }

        public Range Content { get; private set; }

        public void Close(ref object saveChanges, ref object originalFormat, ref object routeDocument)
        {
            if (app.ActiveDocument == this)
            {
                app.ActiveDocument = null;
            }
        }

        /// <summary>
        /// Writes the document's text to the path as UTF-8, whatever format is asked for. Only the
        /// file name is used.
        /// </summary>
        public void SaveAs(ref object FileName, ref object FileFormat, ref object arg3, ref object arg4,
            ref object arg5, ref object arg6, ref object arg7, ref object arg8, ref object arg9,
            ref object arg10, ref object arg11, ref object arg12, ref object arg13, ref object arg14,
            ref object arg15, ref object arg16)
        {
            File.WriteAllText((string)FileName, Content.Text, new UTF8Encoding(false));
        }
    }

    public class Range
    {
        public string Text { get; set; }
    }

    public class Selection
    {
        public Font Font { get; } = new Font();

        /// <summary>Selects the whole text; fonts set on the selection then apply to all of it.</summary>
        public void WholeStory()
        {
        }
    }

    public class Font
    {
        public string Name { get; set; }
        public float Size { get; set; }
    }
}

namespace Microsoft.Office.Core
{
    public enum MsoEncoding { msoEncodingUTF8 }
}
