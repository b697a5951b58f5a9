/*
 * Splits one paragraph's text into sentences, then splits each sentence into dialogue fragments,
 * found between the Config quote characters, and prose fragments, and searches those fragments for
 * terms. BreakDownProse must run first: it calls BuildSentenceList, which appends to Sentences,
 * and then fills each sentence's fragment lists through GetProseFragments. Contains walks every
 * sentence's AllFragments and records hits in the DataList it is given. Calling BreakDownProse a
 * second time appends the sentences again instead of replacing them.
 */
using System;
using System.Collections.Generic;
using Core.Common;
using Microsoft.Office.Interop.Word;
using Core.Engine.Models;

namespace Core.Engine
{
    /// <summary>
    /// Summary description for TextSegment.
    /// </summary>
    public class TextSegment
    {
        public ISmartParagraph Paragraph { get; set; }
        public List<Sentence> Sentences { get; set; }        
        public List<string> SentenceFragments { get; set; }
        public TextSegment(ISmartParagraph paragraph)
        {
            Paragraph = paragraph;
            Sentences = new List<Sentence>();
            SentenceFragments = new List<string>();
        }


        /// <summary>
        /// Looks for the given string in all of the sentences in the paragraph
        /// </summary>
        public bool Contains(string s, DataList List, 
                                bool bCaseSensitive = false, 
                                string sSecondValue = "")
        {
            // The original, untrimmed term is what gets recorded, along with its word count.
            string sBegin = s;
            // The term gets a space on each side and each fragment is padded the same way, so only
            // space-delimited hits count: " cat " is found in " the cat sat " but not in "
            // concatenate ".
            s = " " + s.Trim() + " ";
            if (!bCaseSensitive)
            {
                s = s.ToLower();
            }
            foreach (Sentence sentence in this.Sentences)
            {
                string text = string.Empty;

                foreach (Fragment f in sentence.AllFragments)
                {
                    text = " " + f.Text + " ";
                    if (!bCaseSensitive)
                        text = text.ToLower();
                    // Every matching fragment adds its own entry, so a term found in two fragments
                    // of one sentence is recorded twice, each time with the whole sentence.
                    if (text.IndexOf(s, StringComparison.Ordinal) != -1)
                        List.Add(Paragraph, sBegin, 1, StringsHelper.WordCount(sBegin), sentence.TheSentence, sSecondValue);
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a list of sentences in the paragraph
        /// </summary>
        private void BuildSentenceList()
        {
                        // Cuts a sentence after each '.', '?' or '!' that lies outside quotes, so
                        // "Stop!" she said. stays one sentence. A quote that never closes
                        // suppresses all later cuts, and the rest of the paragraph becomes one
                        // sentence.
                        char cCloseQuote = Config.CloseQuote;
            char cOpenQuote = Config.OpenQuote;
            string s = Paragraph.AsText;
            int len = s.Length;
            int Start;
            bool bInsideQuotes = false;
            bool bIgnoreCloseQuote = false;
            Start = 0;
            Core.Engine.Sentence sentence;

            // The loop runs one step past the last character, so index len flushes trailing text
            // that has no terminator; the len > 0 test makes empty text yield no sentences.
            for (int i = 0; i < len + 1 && len > 0; i++)
            {
                if (i < len && s[i] == cOpenQuote && bInsideQuotes == false)
                {
                    bInsideQuotes = true;

                    // A straight quote opens and closes with the same character; this flag stops
                    // the close check below from ending the quote on its own opener, and it is
                    // cleared at the end of the step.
                    if (cOpenQuote == '"')
                        bIgnoreCloseQuote = true;
                }
                if (i == len)
                {
                    // Leading whitespace is trimmed but trailing whitespace is kept; blank
                    // remainders are dropped.
                    string x = s.Substring(Start, i - Start).TrimStart();
                    Start = i + 1;
                    if (x.Length > 0)
                    {
                        sentence = new Core.Engine.Sentence(x);
                        sentence.Paragraph = this.Paragraph;
                        Sentences.Add(sentence);
                    }
                    continue;
                }

                if (bInsideQuotes == false && (s[i] == '.' || s[i] == '?' || s[i] == '!'))
                {
                    // The cut includes the terminator, so the punctuation stays with its sentence.
                    string x = s.Substring(Start, (i - Start) + 1).TrimStart();

                    // A period ending a title abbreviation does not end the sentence; Start
                    // stays put so the next break includes this text.
                    if (s[i] == '.' && StringsHelper.EndsWithTitlePeriod(x))
                    {
                        continue;
                    }
                    Start = i + 1;

                    if (x.Length > 0)
                    {
                        sentence = new Core.Engine.Sentence(x);
                        sentence.Paragraph = this.Paragraph;
                        this.Sentences.Add(sentence);
                    }
                    continue;
                }
                if (bInsideQuotes == true && s[i] == cCloseQuote)
                {
                    if (bIgnoreCloseQuote == false)
                        bInsideQuotes = false;
                }

                if (bIgnoreCloseQuote == true)
                    bIgnoreCloseQuote = false;
            }
        }

        /// <summary>
        /// Attempts to break a paragraph/sentence into fragments, some which appear
        /// following dialogue tags
        /// </summary>
        public void BreakDownProse(string sText)
        {
            BuildSentenceList();

            char cCloseQuote = Config.CloseQuote;
            char cOpenQuote = Config.OpenQuote;

            foreach (Core.Engine.Sentence sentence in this.Sentences)
            {
                // A sentence with no open quote goes whole into prose fragments, with the flag
                // off.
                if (sentence.TheSentence.IndexOf(cOpenQuote) != -1)
                {
                    int NIndex;

                    NIndex = sentence.TheSentence.IndexOf(cOpenQuote);
                    // Text before the first open quote becomes prose with the flag on for its
                    // first fragment; a sentence that opens with a quote has none.
                    string cFrag1 = sentence.TheSentence.Substring(0, NIndex);
                    if (NIndex != 0)
                        sentence.ProseFragments.AddRange(GetProseFragments(cFrag1, true));

                    // Scanning starts just past the opener, so a straight quote is never taken as
                    // its own closer; the loop stops once no further open quote exists.
                    for (int i = NIndex + 1; i < sentence.TheSentence.Length && NIndex != -1; i++)
                    {
                        if (sentence.TheSentence[i] == cCloseQuote)
                        {
                            // A close quote ends the dialogue only when smart quotes are assumed
                            // or NextCharIsSpaceOrEnd accepts the position after it; otherwise the
                            // scan moves on inside the dialogue.
                            if (!(Config.AssumeUSSmartQuotes || StringsHelper.NextCharIsSpaceOrEnd(sentence.TheSentence, i + 1)))
                            {
                                continue;
                            }
                            // The dialogue lies strictly between the two quotes and is split with
                            // the flag off.
                            string s = sentence.TheSentence.Substring(NIndex + 1, i - (NIndex + 1));
                            sentence.DialogFragments.AddRange(GetProseFragments(s, false));

                            // Now look for another open quote
                            NIndex = sentence.TheSentence.IndexOf(cOpenQuote, i + 1);

                            if (NIndex != -1)
                                cFrag1 = sentence.TheSentence.Substring(i + 1, NIndex - (i + 1));
                            else
                                cFrag1 = sentence.TheSentence.Substring(i + 1, sentence.TheSentence.Length - (i + 1));

                            if (cFrag1.Trim().Length > 0)
                                sentence.ProseFragments.AddRange(GetProseFragments(cFrag1, true));

                            // We need to back up one character to make sure we catch back to back open and close quotes
                            if (NIndex != -1)
                                i = NIndex;
                        }
                    }

                    // A quote left open, with no close quote that counts, holds dialogue up to the
                    // end of the sentence, as in dialogue that runs on into the next paragraph.
                    if (NIndex != -1)
                        sentence.DialogFragments.AddRange(GetProseFragments(sentence.TheSentence.Substring(NIndex + 1), false));
                }
                else
                    sentence.ProseFragments.AddRange(GetProseFragments(sentence.TheSentence, false));
            }
        }

        /// <summary>
        /// Cuts text at em and en dashes, line breaks and adjacent break characters, while a single
        /// space between words stays intact. Breaks are marked by writing '\r' into the copy cf,
        /// and Current is read from the unchanged sText. For example, if a comma and a space both
        /// count as word breaks, "Well, then" yields "Well" and "then". Only the first fragment can
        /// carry the postDialogue flag.
        /// </summary>
        private List<Fragment> GetProseFragments(string sText, bool postDialogue)
        {
            List<Fragment> proseFragments = new List<Fragment>();

            char Before = ' ';
            char Current, After;
            string frag;

            sText = sText.Trim();

            // Put original string into a StringBuilder since it is mutable
            System.Text.StringBuilder cf = new System.Text.StringBuilder(sText);

            // Convert all line feeds into returns, which also mark breaks
            cf.Replace('\n', '\r');

            int Count = sText.Length;
            int Start = 0;
            bool StillGoing = true;
            bool EndOfText = false;
            bool TakeRemainder = false;

            for (int i = 0; i < Count; i++)
            {
                Current = sText[i];

                if (StringsHelper.CharIsWordBreak(Current))
                {
                    if (Current == '\u2014' ||
                        Current == '\u2013')
                    {
                        // A carriage return designates a break
                        cf[i] = '\r';
                    }
                    else if (StringsHelper.IsSpace(Before))
                    {
                        // A break character right after a space-like one marks a cut, except a
                        // second plain space, so doubled spaces alone do not split.
                        if (Before != ' ' || Current != ' ')
                        {
                            cf[i] = '\r';
                        }
                    }
                    else if (i < Count - 1)
                    {
                        After = cf[i + 1];

                        if (StringsHelper.CharIsWordBreak(After) == true &&
                                (After != ' ' || Current != ' '))
                        {
                            cf[i] = '\r';
                        }
                    }
                    else if ((i + 1) == Count)
                    {
                        // A final break character that no branch above marked only flags the end,
                        // and it is left out of the last fragment because the cut stops before
                        // index i.
                        EndOfText = true;
                    }
                }
                else if (!StillGoing && i + 1 == Count)
                {
                    // Once a fragment exists, reaching the last character without a break takes
                    // everything from Start to the end.
                    EndOfText = true;
                    TakeRemainder = true;
                }

                Before = Current;

                // Testing cf rather than Current means every line feed, already turned into '\r',
                // ends a fragment whatever the helpers report.
                if (cf[i] == '\r' || EndOfText)
                {
                    if (EndOfText == true && TakeRemainder == true)
                        frag = cf.ToString(Start, Count - Start).Trim();
                    else
                        frag = cf.ToString(Start, i - Start).Trim();

                    if (frag.Length > 0)
                    {
                        proseFragments.Add(new Fragment()
                        {
                            Text = frag,
                            PostDialogueFragment = postDialogue && proseFragments.Count == 0
                        });
                        // Clearing StillGoing enables the remainder branch above and turns off the
                        // whole-text fallback below.
                        StillGoing = false;
                    }

                    // Start points at the break character itself; the Trim above removes it
                    // from the next fragment.
                    Start = i;
                }
            }
            // If no cut produced a non-empty fragment, the whole trimmed text is returned as one
            // fragment, with the flag left false.
            if (StillGoing && sText.Length > 0)
            {
                proseFragments.Add(new Fragment()
                {
                    Text = sText
                });
            }
            return proseFragments;
        }
    }
}
