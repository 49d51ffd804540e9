// Stands for iTextSharp 5's XMLWorker (iTextSharp.tool.xml.XMLWorkerHelper), which is not served.
// It parses the XHTML into the open document with the HTML parser of iTextSharp.LGPLv2.Core.
using System.IO;
using iTextSharp.text;
using iTextSharp.text.html.simpleparser;
using iTextSharp.text.pdf;

namespace iTextSharp.tool.xml
{
    public class XMLWorkerHelper
    {
        private static readonly XMLWorkerHelper instance = new XMLWorkerHelper();

        public static XMLWorkerHelper GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Adds the elements of the XHTML read from inp to doc, which must be open; the writer
        /// bound to doc writes them out.
        /// </summary>
        public void ParseXHtml(PdfWriter writer, Document doc, TextReader inp)
        {
            HtmlWorker worker = new HtmlWorker(doc);
            worker.Parse(inp);
        }
    }
}
