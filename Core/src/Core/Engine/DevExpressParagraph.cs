/*
 * Reads a paragraph's text out of a DevExpress rich-edit document, pairing the base-class
 * paragraph object with the Document taken from a RichEditDocumentServer.
 */
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;

namespace Core.Engine
{
    public class DevExpressParagraph:BaseParagraph
    {
        public object DataItem { get; set; }
        public Document Document { get; set; }
        /// <summary>
        /// Any other document type leaves both Document and DataItem null, so AsText then returns
        /// an empty string.
        /// </summary>
        public DevExpressParagraph(object document, object dataItem)
        {
            RichEditDocumentServer docServer = document as RichEditDocumentServer;
            if (docServer != null)
            {
                Document = docServer.Document;
                DataItem = dataItem;
            }
        }
        public override string AsText
        {
            get
            {
                string text = string.Empty;

                // Text comes from the paragraph's Range; another paragraph type, or an exception,
                // which is logged, gives an empty string.
                try
                {
                    if (this.Paragraph is Paragraph)
                    {
                        Paragraph p = this.Paragraph as Paragraph;

                        if(Document!=null)
                            text = Document.GetText(p.Range);                       
                    }
                }
                catch (System.Exception ex)
                {
                    Common.Logger.LogException(ex, false);
                }

                return text;
            }
        }

    }
}
