/*
 * Rewrites a PDF in place through a temporary copy. The file's bytes are read, written to temp.pdf
 * in the same folder, the source is deleted, and the copy is moved to the source's name. On
 * success the same path is returned; after any logged exception the result is null.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using ImageViewerPro;
using log4net;
using System;
using System.IO;
using System.Windows.Forms;

namespace ImageViewerPro
{
    class PDFITextSharp
    {

        #region Define Function Variable
        private static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("PDFITextSharp");

        #endregion


        #region Preview before Printing
        public string printSelectedPreviewBates(string PDFSource)
        {

            const string m_strMethodName = "printSelectedPreviewBates";



            try
            {
                byte[] bytes = File.ReadAllBytes(PDFSource);
                string strTempPath = Path.GetDirectoryName(PDFSource);

                // Any existing temp.pdf in that folder is deleted first, because
                // FileMode.CreateNew throws if the file is already there.
                strTempPath = strTempPath + "\\temp.pdf";
                if (File.Exists(strTempPath))
                    File.Delete(strTempPath);

                FileStream fsTmp = new FileStream(strTempPath, FileMode.CreateNew);
                fsTmp.Write(bytes, 0, bytes.Length);
                fsTmp.Close();


                //move temp file to source
                File.Delete(PDFSource);
                File.Move(strTempPath, PDFSource);
                return PDFSource;
            }
            catch (Exception exception)
            {
                m_objLogFile.Error("Function Name" + m_strMethodName + exception);
            }
            return null;


        }
        #endregion

    }
}
