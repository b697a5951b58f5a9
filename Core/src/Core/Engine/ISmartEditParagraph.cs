/*
 * Declares contracts for a paragraph with a settable position and its text, and for an indexed,
 * appendable list of them.
 */
namespace Core.Engine
{
    public interface ISmartParagraphsList
    {
        string ParagraphsAsString { get; }
        int Count { get; }
        ISmartParagraph GetParagraph(int i);
        void AddParagraphs(object paragraphs, string text, object document, object dataItem);
    }

    public interface ISmartParagraph
    {
        int Position { get; set; }
        string AsText { get; }
    }
}
