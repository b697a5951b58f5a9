/*
 * Reads all of standard input as one Word document, numbers its paragraphs from 1, breaks each
 * paragraph's text into sentences and prints every sentence with its prose and dialogue fragments.
 * Every segment is kept. Once the whole input is read, each segment is searched for the word given
 * as the first argument. The hits are collected in one DataList and printed under the
 * monitored-words report title and column.
 */
using System;
using System.Collections.Generic;
using Core.Common;
using Core.Engine;
using Core.Engine.Helpers;
using Core.Engine.Models;
using Microsoft.Office.Interop.Word;
using Stubs.Word;

namespace Example
{
    /// <summary>
    /// Breaks down the text on standard input, paragraph by paragraph, and finds the word given as
    /// the argument in it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With no word to look for, no input is read, and exit code 1 marks the misuse.
            if (args.Length == 0)
            {
                Console.Error.WriteLine("Usage: dotnet run --project example -- WORD < FILE");
                return 1;
            }

            WordDocument document = new WordDocument(Console.In.ReadToEnd());
            List<TextSegment> segments = new List<TextSegment>();
            int position = 1;

            foreach (Paragraph p in document.Paragraphs)
            {
                WordParagraph paragraph = new WordParagraph() { Paragraph = p, Position = position++ };
                TextSegment segment = new TextSegment(paragraph);
                segment.BreakDownProse(paragraph.AsText);
                segments.Add(segment);

                foreach (Sentence sentence in segment.Sentences)
                {
                    Console.WriteLine("Paragraph {0}: {1}", paragraph.Position, sentence.TheSentence.TrimEnd());
                    foreach (Fragment f in sentence.ProseFragments)
                        Console.WriteLine("  prose:    {0}", f.Text);
                    foreach (Fragment f in sentence.DialogFragments)
                        Console.WriteLine("  dialogue: {0}", f.Text);
                }
            }

            DataList hits = new DataList();
            foreach (TextSegment segment in segments)
                segment.Contains(args[0], hits);

            Console.WriteLine();
            Console.WriteLine("{0} ({1})", ReportHelper.GetReportTitle(SmartEditScans.MonitoredWords), ReportHelper.GetReportColumnName(SmartEditScans.MonitoredWords));
            foreach (DataListItem hit in hits)
                Console.WriteLine("  {0} in paragraph {1}: {2}", hit.Text, hit.Paragraph.Position, hit.Sentence.TrimEnd());

            return 0;
        }
    }
}
