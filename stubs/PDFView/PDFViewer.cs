// Stand-in for PDFView.PDFViewer (a PDF viewer control that no registry here serves): setting
// FileName shows the PDF's pages, rendered through Magick.NET and Ghostscript, one under the other
// in a scrolling view. The caller must have loaded Magick's native library first (NOTES.md).
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ImageMagick;

namespace PDFView
{
    public class PDFViewer : UserControl
    {
        private const int PageGap = 8;
        private string m_strFileName;
        private readonly FlowLayoutPanel m_objPages;

        public PDFViewer()
        {
            m_objPages = new FlowLayoutPanel();
            m_objPages.Dock = DockStyle.Fill;
            m_objPages.FlowDirection = FlowDirection.TopDown;
            m_objPages.WrapContents = false;
            m_objPages.AutoScroll = true;
            m_objPages.BackColor = Color.Gray;
            Controls.Add(m_objPages);
        }

        /// <summary>The PDF shown; setting it renders every page (96 dpi) into the view.</summary>
        public string FileName
        {
            get { return m_strFileName; }
            set
            {
                Bitmap[] pages = RenderPages(value);
                ClearPages();
                m_strFileName = value;
                foreach (Bitmap page in pages)
                {
                    PictureBox box = new PictureBox();
                    box.Image = page;
                    box.SizeMode = PictureBoxSizeMode.AutoSize;
                    box.Margin = new Padding(PageGap, PageGap, PageGap, 0);
                    m_objPages.Controls.Add(box);
                }
            }
        }

        private static Bitmap[] RenderPages(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            MagickReadSettings settings = new MagickReadSettings();
            settings.Format = MagickFormat.Pdf;
            settings.Density = new Density(96, 96);
            using (MagickImageCollection images = new MagickImageCollection(data, settings))
            {
                Bitmap[] pages = new Bitmap[images.Count];
                for (int i = 0; i < images.Count; i++)
                {
                    IMagickImage<byte> page = images[i];
                    page.BackgroundColor = MagickColors.White;
                    page.Alpha(AlphaOption.Remove);
                    byte[] png = page.ToByteArray(MagickFormat.Png);
                    using (MemoryStream ms = new MemoryStream(png))
                    using (Bitmap decoded = new Bitmap(ms))
                    {
                        pages[i] = new Bitmap(decoded);
                    }
                }
                return pages;
            }
        }

        private void ClearPages()
        {
            while (m_objPages.Controls.Count > 0)
            {
                PictureBox box = (PictureBox)m_objPages.Controls[0];
                m_objPages.Controls.RemoveAt(0);
                if (box.Image != null)
                    box.Image.Dispose();
                box.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ClearPages();
            base.Dispose(disposing);
        }
    }
}
