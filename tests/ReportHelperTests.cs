/*
 * Checks the report title and column name that ReportHelper gives for each listed scan, with one
 * theory case per scan and its expected pair. Filter is expected to give empty strings for both.
 */
using Core.Common;
using Core.Engine.Helpers;
using Xunit;

namespace Tests
{
    public class ReportHelperTests
    {
        /// <summary>
        /// Each InlineData row runs the test once, with the scan, its title and then its column
        /// heading; a new scan is covered only once a row is added here.
        /// </summary>
        [Theory]
        [InlineData(SmartEditScans.RepeatedWords, "Repeated Words", "Word")]
        [InlineData(SmartEditScans.RepeatedPhrases, "Repeated Phrases", "Phrase")]
        [InlineData(SmartEditScans.Adverbs, "Adverbs", "Adverb")]
        [InlineData(SmartEditScans.MonitoredWords, "Monitored Words", "Monitored Word")]
        [InlineData(SmartEditScans.Redundancies, "Redundancies", "Redundancy")]
        [InlineData(SmartEditScans.MisusedPhrases, "Possible Misused Words & Homonyms", "Possible Misused Word")]
        [InlineData(SmartEditScans.Cliches, "Clichés", "Cliché")]
        [InlineData(SmartEditScans.SentenceStarts, "Sentence Start Words & Phrases", "Sentence Start")]
        [InlineData(SmartEditScans.DialogueTags, "Dialogue Tags", "Dialogue Tag")]
        [InlineData(SmartEditScans.ProperNouns, "Proper Nouns", "Proper Noun")]
        [InlineData(SmartEditScans.Acronyms, "Acronyms", "Acronym")]
        [InlineData(SmartEditScans.Risque, "Risqué Words & Phrases", "Risqué Word or Phrase")]
        [InlineData(SmartEditScans.Foreign, "Foreign Words & Phrases", "Foreign Word or Phrase")]
        [InlineData(SmartEditScans.SentenceLength, "Sentence Length", "Word Count")]
        [InlineData(SmartEditScans.Punctuation, "Punctuation", "Punctuation Type")]
        [InlineData(SmartEditScans.Filter, "", "")]
        public void NamesEachListedScan(SmartEditScans scan, string title, string column)
        {
            // Both lookups take the same scan, so one row checks the pair together.
            Assert.Equal(title, ReportHelper.GetReportTitle(scan));
            Assert.Equal(column, ReportHelper.GetReportColumnName(scan));
        }
    }
}
