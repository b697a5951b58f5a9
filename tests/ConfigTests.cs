/*
 * Tests that change the static quote settings in Config. Dispose resets them after each test, so
 * later tests see straight double quotes with US smart quotes off. The assembly attribute stops
 * tests in the project from running side by side.
 */
using System;
using System.Linq;
using Core.Engine;
using Xunit;

// Config and HOME are process-wide, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Config is static: every test that changes it is here, and each sets it back.
    /// </summary>
    public class ConfigTests : IDisposable
    {
        public void Dispose()
        {
            Config.OpenQuote = '"';
            Config.CloseQuote = '"';
            Config.AssumeUSSmartQuotes = false;
        }

        [Fact]
        public void CurlyQuotesWorkOnceConfigNamesThem()
        {
            // Dialogue is found only between the configured characters, and the apostrophe in
            // can't is neither, so it stays inside its fragment.
            Config.OpenQuote = '\u201C';
            Config.CloseQuote = '\u201D';

            TextSegment segment = TextSegmentTests.BreakDown("\u201CI can\u2019t. Not now,\u201D she said. Then she left.");

            Assert.Equal(2, segment.Sentences.Count);
            Assert.Equal(new[] { "I can\u2019t", "Not now" }, TextSegmentTests.Texts(segment.Sentences[0].DialogFragments));
            Assert.Equal(new[] { "she said" }, TextSegmentTests.Texts(segment.Sentences[0].ProseFragments));
        }

        [Fact]
        public void AQuoteBeforePunctuationClosesOnlyUnderUSSmartQuotes()
        {
            // With the setting off, the quote before the comma does not close the dialogue, so he
            // said counts as dialogue too.
            Assert.Equal(new[] { "Go", "he said" }, TextSegmentTests.Texts(TextSegmentTests.BreakDown("\"Go\", he said.").Sentences.Single().DialogFragments));

            Config.AssumeUSSmartQuotes = true;
            Sentence sentence = TextSegmentTests.BreakDown("\"Go\", he said.").Sentences.Single();

            Assert.Equal(new[] { "Go" }, TextSegmentTests.Texts(sentence.DialogFragments));
            Assert.Equal(new[] { "he said" }, TextSegmentTests.Texts(sentence.ProseFragments));
        }
    }
}
