/*
 * Maps each SmartEditScans value to the display strings of its report: a title for the whole
 * report and a header for the column that lists what was found. Both methods test the same fifteen
 * values in the same order. A new scan type needs a case added to each method, because any value
 * without a case gets an empty string.
 */
using Core.Common;

namespace Core.Engine.Helpers
{
    public static class ReportHelper
    {
        /// <summary>
        /// Each test is an equality check, so the order of the chain does not change the result;
        /// for example MisusedPhrases yields "Possible Misused Words &amp; Homonyms".
        /// </summary>
        public static string GetReportTitle(Core.Common.SmartEditScans ListType)
        {

            if (ListType == SmartEditScans.RepeatedWords) return "Repeated Words";
            else if (ListType == SmartEditScans.RepeatedPhrases) return "Repeated Phrases";
            else if (ListType == SmartEditScans.Adverbs) return "Adverbs";
            else if (ListType == SmartEditScans.MonitoredWords) return "Monitored Words";
            else if (ListType == SmartEditScans.Redundancies) return "Redundancies";
            else if (ListType == SmartEditScans.MisusedPhrases) return "Possible Misused Words & Homonyms";
            else if (ListType == SmartEditScans.Cliches) return "Clichés";
            else if (ListType == SmartEditScans.SentenceStarts) return "Sentence Start Words & Phrases";
            else if (ListType == SmartEditScans.DialogueTags) return "Dialogue Tags";
            else if (ListType == SmartEditScans.ProperNouns) return "Proper Nouns";
            else if (ListType == SmartEditScans.Acronyms) return "Acronyms";
            else if (ListType == SmartEditScans.Risque) return "Risqué Words & Phrases";
            else if (ListType == SmartEditScans.Foreign) return "Foreign Words & Phrases";
            else if (ListType == SmartEditScans.SentenceLength) return "Sentence Length";
            else if (ListType == SmartEditScans.Punctuation) return "Punctuation";
                
            // Reached for any value outside the fifteen cases above, so callers get an empty title
            // and no exception.
            return string.Empty;
        }

        /// <summary>
        /// The header need not echo the title: SentenceLength maps to "Word Count" and Punctuation
        /// to "Punctuation Type".
        /// </summary>
        public static string GetReportColumnName(Core.Common.SmartEditScans ListType)
        {

            if (ListType == SmartEditScans.RepeatedWords) return "Word";
            else if (ListType == SmartEditScans.RepeatedPhrases) return "Phrase";
            else if (ListType == SmartEditScans.Adverbs) return "Adverb";
            else if (ListType == SmartEditScans.MonitoredWords) return "Monitored Word";
            else if (ListType == SmartEditScans.Redundancies) return "Redundancy";
            else if (ListType == SmartEditScans.MisusedPhrases) return "Possible Misused Word";
            else if (ListType == SmartEditScans.Cliches) return "Cliché";
            else if (ListType == SmartEditScans.SentenceStarts) return "Sentence Start";
            else if (ListType == SmartEditScans.DialogueTags) return "Dialogue Tag";
            else if (ListType == SmartEditScans.ProperNouns) return "Proper Noun";
            else if (ListType == SmartEditScans.Acronyms) return "Acronym";
            else if (ListType == SmartEditScans.Risque) return "Risqué Word or Phrase";
            else if (ListType == SmartEditScans.Foreign) return "Foreign Word or Phrase";
            else if (ListType == SmartEditScans.SentenceLength) return "Word Count";
            else if (ListType == SmartEditScans.Punctuation) return "Punctuation Type";
            // Unlisted values give an empty header, as in GetReportTitle.
            return string.Empty;
        }
    }
}
