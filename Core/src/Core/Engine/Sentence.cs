/*
 * Holds one sentence of a paragraph with its prose and dialogue fragments in two separate lists.
 * The constructor starts both lists empty, so the breakdown can add to them at once.
 */
using System.Collections.Generic;
using Core.Engine.Models;

namespace Core.Engine
{
    public class Sentence
    {
        public string TheSentence { get; set; }
        public ISmartParagraph Paragraph { get; set; }
        public List<Fragment> ProseFragments { get; set; }
        public List<Fragment> DialogFragments { get; set; }

        /// <summary>
        /// The prose fragments, then the dialogue ones.
        /// </summary>
        public List<Fragment> AllFragments
        {
            get
            {
                // A new list is built on each read, so adding to AllFragments changes neither
                // fragment list.
                List<Fragment> all = new List<Fragment>(ProseFragments);
                all.AddRange(DialogFragments);
                return all;
            }
        }

        public Sentence(string sentence)
        {
            TheSentence = sentence;
            ProseFragments = new List<Fragment>();
            DialogFragments = new List<Fragment>();
        }
    }
}
