// Stand-in for a document open in Word, the host program that cannot run here. It is given its
// text and hands out one interop Paragraph for each line, whose range text ends in '\r', the
// paragraph mark, as Word gives it.
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.Word;

namespace Stubs.Word
{
    public class WordDocument
    {
        public Paragraphs Paragraphs { get; }

        public WordDocument(string text)
        {
            ParagraphList paragraphs = new ParagraphList();
            foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
            {
                paragraphs.Add(new WordParagraphStub() { Range = new WordRange() { Text = line + "\r" } });
            }
            Paragraphs = paragraphs;
        }

        private class ParagraphList : List<Paragraph>, Paragraphs
        {
            IEnumerator Paragraphs.GetEnumerator()
            {
                return GetEnumerator();
            }
        }

        private class WordParagraphStub : Paragraph
        {
            public Range Range { get; set; }
        }

        private class WordRange : Range
        {
            public string Text { get; set; }
        }
    }
}
