/*
 * Tests TextSegment's breakdown of one paragraph into sentences and prose or dialogue fragments,
 * and its Contains search, on text put into a DevExpress document. BreakDown builds a document,
 * breaks down its first paragraph and returns the segment. Texts reduces fragments to their text,
 * so each test can state its expected output as string arrays. ConfigTests reuses both.
 */
using System.Collections.Generic;
using System.Linq;
using Core.Engine;
using Core.Engine.Models;
using DevExpress.XtraRichEdit;
using Xunit;

namespace Tests
{
    public class TextSegmentTests
    {
        /// <summary>
        /// Breaks down the first paragraph of a DevExpress document holding the text.
        /// </summary>
        internal static TextSegment BreakDown(string text)
        {
            RichEditDocumentServer server = new RichEditDocumentServer() { Text = text };
            // Only the first paragraph is read, so anything after a line break in the text is left
            // out.
            DevExpressParagraph paragraph = new DevExpressParagraph(server, null) { Paragraph = server.Document.Paragraphs[0] };
            TextSegment segment = new TextSegment(paragraph);
            segment.BreakDownProse(paragraph.AsText);
            return segment;
        }

        internal static string[] Texts(List<Fragment> fragments)
        {
            return fragments.Select(f => f.Text).ToArray();
        }

        [Fact]
        public void BreaksAParagraphIntoSentencesAndFragments()
        {
            // Mr. must not end a sentence, and neither must the question mark inside the quote;
            // with no closing mark, the last sentence runs to the end of the text.
            TextSegment segment = BreakDown("Mr. Smith walked in. \"Is it done?\" he asked. She nodded, slowly\u2014then left");

            Assert.Equal(new[] { "Mr. Smith walked in.", "\"Is it done?\" he asked.", "She nodded, slowly\u2014then left" },
                         segment.Sentences.Select(s => s.TheSentence));
            Assert.Equal(new[] { "Is it done" }, Texts(segment.Sentences[1].DialogFragments));
            Assert.Equal(new[] { "he asked" }, Texts(segment.Sentences[1].ProseFragments));
            // Prose right after a closing quote is marked as following dialogue.
            Assert.True(segment.Sentences[1].ProseFragments[0].PostDialogueFragment);
            // The comma and the em dash both split prose into fragments, and neither appears in
            // any fragment.
            Assert.Equal(new[] { "She nodded", "slowly", "then left" }, Texts(segment.Sentences[2].ProseFragments));
            Assert.Same(segment.Paragraph, segment.Sentences[0].Paragraph);
        }

        [Fact]
        public void SentencesEndAtMarksOutsideQuotesOnly()
        {
            TextSegment segment = BreakDown("Stop! Why? \"No. Never!\" she said. Dr. Lee agreed");

            Assert.Equal(new[] { "Stop!", "Why?", "\"No. Never!\" she said.", "Dr. Lee agreed" }, segment.Sentences.Select(s => s.TheSentence));
            Assert.Equal(new[] { "No", "Never" }, Texts(segment.Sentences[2].DialogFragments));
            // Empty text gives no sentences, not one empty sentence.
            Assert.Empty(BreakDown(string.Empty).Sentences);
        }

        [Fact]
        public void ProseBetweenTwoQuotesIsPostDialogue()
        {
            Sentence sentence = BreakDown("\"Go,\" he said, \"now.\"").Sentences.Single();

            Assert.Equal(new[] { "Go", "now" }, Texts(sentence.DialogFragments));
            Assert.Equal(new[] { "he said" }, Texts(sentence.ProseFragments));
            Assert.True(sentence.ProseFragments[0].PostDialogueFragment);
            // AllFragments lists prose first, whatever the order within the sentence.
            Assert.Equal(new[] { "he said", "Go", "now" }, Texts(sentence.AllFragments));
        }

        [Fact]
        public void AQuoteLeftOpenHoldsDialogueToTheEnd()
        {
            // An unclosed quote makes everything after it dialogue, and the full stop inside it
            // ends no sentence.
            Sentence sentence = BreakDown("He said, \"I went home. Then I slept.").Sentences.Single();

            Assert.Equal(new[] { "He said" }, Texts(sentence.ProseFragments));
            Assert.Equal(new[] { "I went home", "Then I slept" }, Texts(sentence.DialogFragments));
        }

        [Fact]
        public void ContainsAddsAnEntryForEachFragmentWithTheWholeWord()
        {
            TextSegment segment = BreakDown("He said, quietly, that he would go.");
            DataList list = new DataList();

            // Both calls append to the same list; the third argument sets case matching and the
            // fourth is kept as SecondValue.
            segment.Contains("quietly", list, false, "monitored");
            segment.Contains("said", list);

            Assert.Equal(2, list.Count);
            DataListItem hit = list[0];
            Assert.Same(segment.Paragraph, hit.Paragraph);
            Assert.Equal("quietly", hit.Text);
            Assert.Equal(1, hit.Count);
            Assert.Equal(1, hit.WordCount);
            Assert.Equal("He said, quietly, that he would go.", hit.Sentence);
            Assert.Equal("monitored", hit.SecondValue);
            Assert.Equal("said", list[1].Text);
        }

        [Fact]
        public void ContainsMatchesWholeWordsAndCaseOnlyWhenAsked()
        {
            TextSegment segment = BreakDown("He said, quietly, that he would go.");
            DataList list = new DataList();

            // Part of a word, quiet within quietly, is no hit.
            segment.Contains("quiet", list);
            Assert.Empty(list);

            segment.Contains("HE", list, true);
            Assert.Empty(list);

            // With case ignored, HE matches both He and he, each in its own fragment, so there are
            // two hits.
            segment.Contains("HE", list);
            Assert.Equal(2, list.Count);
        }
    }
}
