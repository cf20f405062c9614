// Stand-in for Aspose.Pdf.Facades.PdfViewer (part of the paid Aspose.Pdf, not served here). A printer
// is a device: printing here logs, through log4net, what would be printed (file, pages, paper,
// orientation, margins, printer) instead of sending it to one.
using System;
using System.Drawing.Printing;
using iTextSharp.text.pdf;
using log4net;

namespace Aspose.Pdf.Facades
{
    public class PdfViewer
    {
        private static readonly ILog m_objLogFile = LogManager.GetLogger(typeof(PdfViewer));
        private string m_FileName;
        private int m_PageCount;

        public bool AutoResize { get; set; }
        public bool AutoRotate { get; set; }
        public bool PrintPageDialog { get; set; }

        /// <summary>Binds the PDF file to print (reads its page count).</summary>
        public void BindPdf(string srcFile)
        {
            PdfReader reader = new PdfReader(srcFile);
            try
            {
                m_PageCount = reader.NumberOfPages;
            }
            finally
            {
                reader.Close();
            }
            m_FileName = srcFile;
        }

        /// <summary>Logs the print job that would go to the printer.</summary>
        public void PrintDocumentWithSettings(PageSettings pageSettings, PrinterSettings printerSettings)
        {
            if (m_FileName == null)
                throw new InvalidOperationException("No PDF is bound to the viewer.");
            // PageSettings' own text (paper, orientation, margins): its getters refuse when no printer is installed
            m_objLogFile.Info("Print (stand-in, no printer): file '" + m_FileName + "', " + m_PageCount + " page(s), "
                + pageSettings + ", printer '" + printerSettings.PrinterName + "', auto resize " + AutoResize
                + ", auto rotate " + AutoRotate + ", page dialog " + PrintPageDialog);
        }

        public void Close()
        {
            m_FileName = null;
            m_PageCount = 0;
        }
    }
}
