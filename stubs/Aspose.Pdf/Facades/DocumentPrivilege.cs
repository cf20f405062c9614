// Stand-in for Aspose.Pdf.Facades.DocumentPrivilege (part of the paid Aspose.Pdf, not served here):
// the permissions an encrypted PDF grants, mapped to the PDF standard security handler's bits.
using iTextSharp.text.pdf;

namespace Aspose.Pdf.Facades
{
    public class DocumentPrivilege
    {
        private bool m_AllowCopy;

        /// <summary>A fresh instance with everything forbidden.</summary>
        public static DocumentPrivilege ForbidAll => new DocumentPrivilege();

        /// <summary>A fresh instance with everything allowed (printing at full quality).</summary>
        public static DocumentPrivilege AllowAll => new DocumentPrivilege
        {
            AllowAssembly = true,
            AllowScreenReaders = true,
            AllowModifyContents = true,
            AllowFillIn = true,
            AllowModifyAnnotations = true,
            AllowPrint = true,
            PrintAllowLevel = 2,
            m_AllowCopy = true,
        };

        public bool AllowAssembly { get; set; }
        public bool AllowScreenReaders { get; set; }
        public bool AllowModifyContents { get; set; }
        public bool AllowFillIn { get; set; }
        public bool AllowModifyAnnotations { get; set; }
        public bool AllowPrint { get; set; }

        /// <summary>0: no printing, 1: low resolution, 2: full quality.</summary>
        public int PrintAllowLevel { get; set; }

        internal int ToPdfPermissions()
        {
            int permissions = 0;
            if (AllowAssembly) permissions |= PdfWriter.AllowAssembly;
            if (AllowScreenReaders) permissions |= PdfWriter.AllowScreenReaders;
            if (AllowModifyContents) permissions |= PdfWriter.AllowModifyContents;
            if (AllowFillIn) permissions |= PdfWriter.AllowFillIn;
            if (AllowModifyAnnotations) permissions |= PdfWriter.AllowModifyAnnotations;
            if (m_AllowCopy) permissions |= PdfWriter.AllowCopy;
            if (AllowPrint && PrintAllowLevel >= 2) permissions |= PdfWriter.AllowPrinting;
            else if (AllowPrint && PrintAllowLevel == 1) permissions |= PdfWriter.AllowDegradedPrinting;
            return permissions;
        }
    }
}
