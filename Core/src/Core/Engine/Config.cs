namespace Core.Engine
{
    /// <summary>
    /// Quote characters the breakdown looks for; the caller sets them to match the document.
    /// </summary>
    public static class Config
    {
        public static char OpenQuote { get; set; } = '"';
        public static char CloseQuote { get; set; } = '"';
        public static bool AssumeUSSmartQuotes { get; set; }
    }
}
