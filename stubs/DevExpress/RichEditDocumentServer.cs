// Stand-in for the DevExpress rich-text document API, a commercial package that no registry here
// serves. It holds plain text and makes one paragraph of each line; only the members this project
// calls are here.
using System.Collections.Generic;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public class RichEditDocumentServer
    {
        public Document Document { get; } = new Document();

        public string Text
        {
            get { return Document.Text; }
            set { Document.Text = value; }
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        private string text = string.Empty;

        public List<Paragraph> Paragraphs { get; } = new List<Paragraph>();

        internal string Text
        {
            get { return text; }
            set
            {
                text = value;
                Paragraphs.Clear();
                int start = 0;
                foreach (string line in text.Split('\n'))
                {
                    // The line break, \n or \r\n, belongs to no paragraph's range.
                    int length = line.EndsWith("\r") ? line.Length - 1 : line.Length;
                    Paragraphs.Add(new Paragraph() { Range = new DocumentRange(start, length) });
                    start += line.Length + 1;
                }
            }
        }

        public string GetText(DocumentRange range)
        {
            return text.Substring(range.Start, range.Length);
        }
    }

    public class Paragraph
    {
        public DocumentRange Range { get; internal set; }
    }

    public class DocumentRange
    {
        public int Start { get; }
        public int Length { get; }

        internal DocumentRange(int start, int length)
        {
            Start = start;
            Length = length;
        }
    }
}
