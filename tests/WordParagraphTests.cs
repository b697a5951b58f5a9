/*
 * Tests WordParagraph over interop paragraphs built from text. AsText keeps the trailing \r
 * paragraph mark, yet the breakdown still gives the same sentences. Anything that is not a Word
 * paragraph gives empty text, and an exception while reading the range is logged and swallowed.
 */
using System;
using System.IO;
using System.Linq;
using Core.Common;
using Core.Engine;
using Microsoft.Office.Interop.Word;
using Stubs.Word;
using Xunit;

namespace Tests
{
    public class WordParagraphTests
    {
        private class BrokenParagraph : Paragraph
        {
            /// <summary>
            /// A fresh GUID makes the message unique, so finding it in the shared log proves that
            /// this run wrote it.
            /// </summary>
            public string Message { get; } = Guid.NewGuid().ToString();
            public Microsoft.Office.Interop.Word.Range Range { get { throw new InvalidOperationException(Message); } }
        }

        [Fact]
        public void ReadsAParagraphOfTheDocumentWithItsMark()
        {
            WordDocument document = new WordDocument("First one.\nShe left. He stayed.");
            WordParagraph paragraph = new WordParagraph() { Paragraph = document.Paragraphs.Cast<Paragraph>().ElementAt(1), Position = 1 };
            TextSegment segment = new TextSegment(paragraph);

            segment.BreakDownProse(paragraph.AsText);

            // The \r is in AsText but not in the last sentence, so the breakdown drops it.
            Assert.Equal("She left. He stayed.\r", paragraph.AsText);
            Assert.Equal(new[] { "She left.", "He stayed." }, segment.Sentences.Select(s => s.TheSentence));
        }

        [Fact]
        public void IsEmptyOverAnythingButAWordParagraph()
        {
            WordParagraph paragraph = new WordParagraph() { Paragraph = "She left." };

            Assert.Equal(string.Empty, paragraph.AsText);
        }

        [Fact]
        public void AnErrorReadingTheRangeIsLoggedAndGivesEmptyText()
        {
            BrokenParagraph broken = new BrokenParagraph();
            WordParagraph paragraph = new WordParagraph() { Paragraph = broken };

            Assert.Equal(string.Empty, paragraph.AsText);
            Assert.Contains(broken.Message, File.ReadAllText(Path.Combine(Path.GetTempPath(), SmartEditConst.SmartEditLogFile)));
        }
    }
}
