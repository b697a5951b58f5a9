/*
 * Reads a paragraph's text from Word through the interop Paragraph's Range.Text.
 */
using Core.Common;
using Microsoft.Office.Interop.Word;

namespace Core.Engine
{
    public class WordParagraph : BaseParagraph
    {
        /// <summary>
        /// The as-cast gives null when the base-class paragraph object is not a Word Paragraph.
        /// </summary>
        public Paragraph AsWordParagraph {  get { return this.Paragraph as Paragraph; } }
        public override string AsText
        {
            get
            {
                string text = string.Empty;

                // Any other object, or an exception from the interop call, which is logged and not
                // rethrown, leaves the text empty.
                try
                {
                    if (this.Paragraph is Paragraph)
                    {
                        text = (this.Paragraph as Paragraph).Range.Text;
                    }
                }
                catch (System.Exception ex)
                {
                    Logger.LogException(ex, false);
                }

                return text;
            }
        }
    }
}
