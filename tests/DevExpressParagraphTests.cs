/*
 * Checks that a DevExpressParagraph reads only its own paragraph's range from the document server
 * it was given. It also checks that the paragraph gives empty text when given anything other than
 * a document server.
 */
using Core.Engine;
using DevExpress.XtraRichEdit;
using Xunit;

namespace Tests
{
    public class DevExpressParagraphTests
    {
        [Fact]
        public void ReadsItsParagraphOfTheDocument()
        {
            RichEditDocumentServer server = new RichEditDocumentServer() { Text = "First line.\r\nShe left. He stayed." };
            // Paragraphs[1] is the second line, and its range leaves out the \r\n, so AsText ends
            // with no line break.
            DevExpressParagraph paragraph = new DevExpressParagraph(server, "item") { Paragraph = server.Document.Paragraphs[1], Position = 1 };
            TextSegment segment = new TextSegment(paragraph);

            segment.BreakDownProse(paragraph.AsText);

            Assert.Equal("She left. He stayed.", paragraph.AsText);
            Assert.Equal(new[] { "She left.", "He stayed." }, segment.Sentences.ConvertAll(s => s.TheSentence));
        }

        [Fact]
        public void IsEmptyOverAnythingButADocumentServer()
        {
            RichEditDocumentServer server = new RichEditDocumentServer() { Text = "Some text." };
            DevExpressParagraph paragraph = new DevExpressParagraph("not a document", null) { Paragraph = server.Document.Paragraphs[0] };

            Assert.Equal(string.Empty, paragraph.AsText);
        }
    }
}
