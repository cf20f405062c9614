// Stand-in for Aspose.Pdf.Document and its enums (SaveFormat, PdfFormat, ConvertErrorAction,
// CryptoAlgorithm, Permissions), part of the paid Aspose.Pdf that no registry here serves.
// A document is a list of pages (see Page.cs) written as real PDF through iTextSharp.LGPLv2.Core;
// an opened PDF's pages are imported as they are, with what is stamped on them drawn over them.
// Save as Doc/DocX writes a Word document holding each page as a picture (WordPages.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    public enum SaveFormat
    {
        Doc,
        DocX,
    }

    public enum PdfFormat
    {
        v_1_4,
    }

    public enum ConvertErrorAction
    {
        None,
    }

    public enum CryptoAlgorithm
    {
        RC4x128,
    }

    /// <summary>Only the type of a field of the program; nothing reads it.</summary>
    [Flags]
    public enum Permissions
    {
    }

    public class Document
    {
        private PdfName m_PdfVersion;
        private bool m_Encrypted;
        private string m_UserPassword;
        private string m_OwnerPassword;
        private int m_Permissions;

        public Document()
        {
            Pages = new PageCollection();
            PageInfo = new PageInfo { Width = 595, Height = 842 };
        }

        /// <summary>Opens an existing PDF (read whole, so it may be saved back over itself).</summary>
        public Document(string filename)
            : this()
        {
            byte[] pdf = File.ReadAllBytes(filename);
            PdfReader reader = new PdfReader(pdf);
            try
            {
                for (int n = 1; n <= reader.NumberOfPages; n++)
                {
                    iTextSharp.text.Rectangle size = reader.GetPageSizeWithRotation(n);
                    Page page = Pages.Add();
                    page.SetPageSize(size.Width, size.Height);
                    page.m_Ops.Add(new SourcePageOp(pdf, n));
                }
            }
            finally
            {
                reader.Close();
            }
        }

        public PageCollection Pages { get; }

        /// <summary>Width/Height the program writes; inert.</summary>
        public PageInfo PageInfo { get; }

        public void Save(string outputFileName)
        {
            File.WriteAllBytes(outputFileName, Render(true));
        }

        /// <summary>Doc and DocX both write a Word (Office Open XML) document with one page picture per page.</summary>
        public void Save(string outputFileName, SaveFormat format)
        {
            List<double[]> sizes = new List<double[]>();
            foreach (Page page in Pages.All)
                sizes.Add(new[] { page.Width, page.Height });
            WordPages.Write(outputFileName, Render(false), sizes);
        }

        /// <summary>
        /// Writes PDF 1.4 from now on. Problems would be logged to outputLogFileName; pages drawn here
        /// need nothing that 1.4 lacks, so there are none and no log file is written.
        /// </summary>
        public bool Convert(string outputLogFileName, PdfFormat format, ConvertErrorAction action)
        {
            m_PdfVersion = PdfWriter.PdfVersion14;
            return true;
        }

        /// <summary>
        /// Standard security handler with RC4 128-bit keys, applied on Save. An empty user password
        /// opens freely; the owner password (random when empty) holds the privileges.
        /// </summary>
        public void Encrypt(string userPassword, string ownerPassword, Facades.DocumentPrivilege privileges, CryptoAlgorithm cryptoAlgorithm, bool usePdf20 = false)
        {
            m_Encrypted = true;
            m_UserPassword = userPassword ?? "";
            m_OwnerPassword = ownerPassword ?? "";
            m_Permissions = privileges.ToPdfPermissions();
        }

        /// <summary>The pages with everything drawn on them, as a PDF file.</summary>
        internal byte[] Render(bool withEncryption)
        {
            Dictionary<byte[], PdfReader> readers = new Dictionary<byte[], PdfReader>();
            try
            {
                using (MemoryStream output = new MemoryStream())
                {
                    iTextSharp.text.Document pdf = new iTextSharp.text.Document();
                    PdfWriter writer = PdfWriter.GetInstance(pdf, output);
                    writer.CloseStream = false;
                    if (m_PdfVersion != null)
                        writer.SetPdfVersion(m_PdfVersion);
                    if (withEncryption && m_Encrypted)
                        writer.SetEncryption(Encoding.UTF8.GetBytes(m_UserPassword), m_OwnerPassword.Length == 0 ? null : Encoding.UTF8.GetBytes(m_OwnerPassword), m_Permissions, PdfWriter.STRENGTH128BITS);
                    bool first = true;
                    foreach (Page page in Pages.All)
                    {
                        pdf.SetPageSize(new iTextSharp.text.Rectangle((float)page.Width, (float)page.Height));
                        if (first)
                            pdf.Open();
                        else
                            pdf.NewPage();
                        first = false;
                        PdfContentByte cb = writer.DirectContent;
                        foreach (PageOp op in page.m_Ops)
                            op.Render(writer, cb, readers);
                        writer.PageEmpty = false;
                    }
                    if (first)
                        throw new InvalidOperationException("The document has no pages.");
                    pdf.Close();
                    return output.ToArray();
                }
            }
            finally
            {
                foreach (PdfReader reader in readers.Values)
                    reader.Close();
            }
        }
    }
}
