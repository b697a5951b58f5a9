using System;

namespace Core.Engine
{
    public static class StringsHelper
    {
        private static readonly string[] Titles = { "Mr.", "Mrs.", "Ms.", "Dr.", "St.", "Prof." };

        public static int WordCount(string text)
        {
            return text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        /// <summary>
        /// True where the text ends in a title abbreviation with its period, as a whole word.
        /// </summary>
        public static bool EndsWithTitlePeriod(string text)
        {
            foreach (string title in Titles)
            {
                int start = text.Length - title.Length;
                if (text.EndsWith(title, StringComparison.Ordinal) && (start == 0 || CharIsWordBreak(text[start - 1])))
                    return true;
            }
            return false;
        }

        public static bool NextCharIsSpaceOrEnd(string text, int index)
        {
            return index >= text.Length || IsSpace(text[index]);
        }

        /// <summary>
        /// White space or punctuation, the em and en dashes among them.
        /// </summary>
        public static bool CharIsWordBreak(char c)
        {
            return IsSpace(c) || char.IsPunctuation(c);
        }

        public static bool IsSpace(char c)
        {
            return char.IsWhiteSpace(c);
        }
    }
}
