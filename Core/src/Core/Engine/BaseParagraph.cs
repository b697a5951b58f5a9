namespace Core.Engine
{
    /// <summary>
    /// A paragraph of either editor; Paragraph holds the editor's own paragraph object.
    /// </summary>
    public abstract class BaseParagraph : ISmartParagraph
    {
        public object Paragraph { get; set; }
        public int Position { get; set; }
        public abstract string AsText { get; }
    }
}
