/*
 * Collects the hits of a scan as a list: the six-argument Add packs its values into one
 * DataListItem and appends it, so entries keep the order of the calls and a repeated hit is kept
 * as a second entry.
 */
using System.Collections.Generic;

namespace Core.Engine.Models
{
    /// <summary>
    /// The hits of a scan, one entry for each Add, in order.
    /// </summary>
    public class DataList : List<DataListItem>
    {
        public void Add(ISmartParagraph paragraph, string text, int count, int wordCount, string sentence, string secondValue)
        {
            // Every value is stored as passed; nothing here checks that Count or WordCount fit
            // Text.
            Add(new DataListItem() { Paragraph = paragraph, Text = text, Count = count, WordCount = wordCount, Sentence = sentence, SecondValue = secondValue });
        }
    }

    public class DataListItem
    {
        public ISmartParagraph Paragraph { get; set; }
        public string Text { get; set; }
        public int Count { get; set; }
        public int WordCount { get; set; }
        public string Sentence { get; set; }
        public string SecondValue { get; set; }
    }
}
