// Stand-in for Aspose.Pdf.PageCollection / Page / PageSize / PageInfo (part of the paid Aspose.Pdf,
// not served here). A page is a size plus a list of drawing operations (an imported PDF page, an
// image, a text), each under its own transform; Document.Save renders them through iTextSharp.
using System;
using System.Collections.Generic;
using iTextSharp.text.pdf;

namespace Aspose.Pdf
{
    /// <summary>Width/Height the program writes; inert (the page's size is SetPageSize's).</summary>
    public class PageInfo
    {
        public double Width { get; set; }
        public double Height { get; set; }
    }

    /// <summary>
    /// Page sizes in points. A4 is one shared instance: the N-up code writes its cell size into
    /// PageSize.A4 and then scales each image against PageSize.A4, which only works when both read the
    /// same object. A3 and PageLetter are never written by the callers except inside the scaling
    /// helpers that take them as a parameter, so they are fresh each time (A3's height cap of 850
    /// does not leak into the next page's SetPageSize(A3.Height, A3.Width)).
    /// </summary>
    public class PageSize
    {
        private static readonly PageSize m_A4 = new PageSize(595, 842);

        public PageSize(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public static PageSize A4 => m_A4;
        public static PageSize A3 => new PageSize(842, 1190);
        public static PageSize PageLetter => new PageSize(612, 792);

        public double Width { get; set; }
        public double Height { get; set; }
    }

    public class PageCollection
    {
        private readonly List<Page> m_Pages = new List<Page>();

        /// <summary>1-based, as in Aspose.</summary>
        public Page this[int index] => m_Pages[index - 1];

        public int Count => m_Pages.Count;

        /// <summary>Appends a blank A4 page (595 x 842).</summary>
        public Page Add()
        {
            Page page = new Page(595, 842);
            m_Pages.Add(page);
            return page;
        }

        /// <summary>Appends a copy of a page of (possibly) another document, with what is drawn on it.</summary>
        public Page Add(Page page)
        {
            Page copy = page.Copy();
            m_Pages.Add(copy);
            return copy;
        }

        internal IEnumerable<Page> All => m_Pages;
    }

    public class Page
    {
        internal readonly List<PageOp> m_Ops = new List<PageOp>();

        internal Page(double width, double height)
        {
            Width = width;
            Height = height;
            PageInfo = new PageInfo { Width = width, Height = height };
        }

        internal double Width { get; private set; }
        internal double Height { get; private set; }

        public PageInfo PageInfo { get; }

        public void SetPageSize(double width, double height)
        {
            Width = width;
            Height = height;
        }

        /// <summary>Lays the stamp out on the page as it is now (later changes to the stamp do not move it).</summary>
        public void AddStamp(Stamp stamp)
        {
            PageOp op = stamp.Layout(Width, Height);
            if (stamp.Background)
                m_Ops.Insert(0, op);
            else
                m_Ops.Add(op);
        }

        internal Page Copy()
        {
            Page copy = new Page(Width, Height);
            foreach (PageOp op in m_Ops)
                copy.m_Ops.Add(op.Copy());
            return copy;
        }

        /// <summary>Applies a transform (x' = a*x + c*y + e, y' = b*x + d*y + f) after everything drawn so far.</summary>
        internal void TransformContents(double[] m)
        {
            foreach (PageOp op in m_Ops)
                op.Matrix = Multiply(op.Matrix, m);
        }

        internal static double[] Multiply(double[] first, double[] then)
        {
            return new[]
            {
                first[0] * then[0] + first[1] * then[2],
                first[0] * then[1] + first[1] * then[3],
                first[2] * then[0] + first[3] * then[2],
                first[2] * then[1] + first[3] * then[3],
                first[4] * then[0] + first[5] * then[2] + then[4],
                first[4] * then[1] + first[5] * then[3] + then[5],
            };
        }
    }

    /// <summary>One drawing operation of a page, drawn under its own transform.</summary>
    internal abstract class PageOp
    {
        internal double[] Matrix = { 1, 0, 0, 1, 0, 0 };

        internal abstract void Draw(PdfWriter writer, PdfContentByte cb, Dictionary<byte[], PdfReader> readers);

        internal PageOp Copy()
        {
            PageOp copy = (PageOp)MemberwiseClone();
            copy.Matrix = (double[])Matrix.Clone();
            return copy;
        }

        internal void Render(PdfWriter writer, PdfContentByte cb, Dictionary<byte[], PdfReader> readers)
        {
            cb.SaveState();
            cb.ConcatCtm((float)Matrix[0], (float)Matrix[1], (float)Matrix[2], (float)Matrix[3], (float)Matrix[4], (float)Matrix[5]);
            Draw(writer, cb, readers);
            cb.RestoreState();
        }
    }

    /// <summary>A page of an opened PDF, drawn as an imported page with its /Rotate applied.</summary>
    internal class SourcePageOp : PageOp
    {
        private readonly byte[] m_Pdf;
        private readonly int m_PageNumber;

        internal SourcePageOp(byte[] pdf, int pageNumber)
        {
            m_Pdf = pdf;
            m_PageNumber = pageNumber;
        }

        internal override void Draw(PdfWriter writer, PdfContentByte cb, Dictionary<byte[], PdfReader> readers)
        {
            PdfReader reader;
            if (!readers.TryGetValue(m_Pdf, out reader))
            {
                reader = new PdfReader(m_Pdf);
                readers.Add(m_Pdf, reader);
            }
            PdfImportedPage imported = writer.GetImportedPage(reader, m_PageNumber);
            iTextSharp.text.Rectangle box = reader.GetPageSize(m_PageNumber);
            float llx = box.Left, lly = box.Bottom, w = box.Width, h = box.Height;
            switch (reader.GetPageRotation(m_PageNumber))
            {
                case 90:
                    cb.AddTemplate(imported, 0, -1, 1, 0, -lly, w + llx);
                    break;
                case 180:
                    cb.AddTemplate(imported, -1, 0, 0, -1, w + llx, h + lly);
                    break;
                case 270:
                    cb.AddTemplate(imported, 0, 1, -1, 0, h + lly, -llx);
                    break;
                default:
                    cb.AddTemplate(imported, 1, 0, 0, 1, -llx, -lly);
                    break;
            }
        }
    }

    /// <summary>An image filling the unit square mapped by the op's matrix.</summary>
    internal class ImageOp : PageOp
    {
        private readonly byte[] m_Image;

        internal ImageOp(byte[] image)
        {
            m_Image = image;
        }

        internal override void Draw(PdfWriter writer, PdfContentByte cb, Dictionary<byte[], PdfReader> readers)
        {
            iTextSharp.text.Image image = iTextSharp.text.Image.GetInstance(m_Image);
            cb.AddImage(image, 1, 0, 0, 1, 0, 0);
        }
    }

    /// <summary>A line of text with its baseline start at the origin of the op's matrix.</summary>
    internal class TextOp : PageOp
    {
        internal string Text;
        internal BaseFont Font;
        internal float FontSize;
        internal float Opacity;

        internal override void Draw(PdfWriter writer, PdfContentByte cb, Dictionary<byte[], PdfReader> readers)
        {
            if (Opacity < 1)
            {
                PdfGState state = new PdfGState { FillOpacity = Opacity, StrokeOpacity = Opacity };
                cb.SetGState(state);
            }
            cb.BeginText();
            cb.SetFontAndSize(Font, FontSize);
            cb.SetTextMatrix(0, 0);
            cb.ShowText(Text);
            cb.EndText();
        }
    }
}
