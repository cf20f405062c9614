// Stand-in for Aspose.Pdf.Stamp / ImageStamp / TextStamp / TextState and the alignment and rotation
// enums (part of the paid Aspose.Pdf, not served here). A stamp is laid out when it is added to a
// page: its box (Width x Height, turned by its rotation) is placed by the alignments against the page
// edges, or at XIndent/YIndent when no alignment is set.
using System;
using System.IO;
using ImageMagick;

namespace Aspose.Pdf
{
    public enum VerticalAlignment
    {
        None = 0,
        Top,
        Center,
        Bottom,
    }

    public enum HorizontalAlignment
    {
        None = 0,
        Left,
        Center,
        Right,
    }

    /// <summary>Clockwise quarter turns.</summary>
    public enum Rotation
    {
        None = 0,
        on90,
    }

    public abstract class Stamp
    {
        private double m_Opacity = 1;

        public VerticalAlignment VerticalAlignment { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }
        public double XIndent { get; set; }
        public double YIndent { get; set; }
        public Rotation Rotate { get; set; }
        /// <summary>Counter-clockwise, in degrees, added to Rotate.</summary>
        public double RotateAngle { get; set; }
        /// <summary>False: drawn over the page's content; true: under it.</summary>
        public bool Background { get; set; }

        /// <summary>0 (transparent) to 1 (opaque); values outside are clamped.</summary>
        public double Opacity
        {
            get { return m_Opacity; }
            set { m_Opacity = Math.Max(0, Math.Min(1, value)); }
        }

        internal abstract PageOp Layout(double pageWidth, double pageHeight);

        /// <summary>
        /// The matrix that maps the stamp's own box (0..width, 0..height) onto the page: turned by the
        /// stamp's rotation about its centre and placed by the alignments or the indents.
        /// </summary>
        internal double[] Place(double width, double height, double pageWidth, double pageHeight)
        {
            double angle = (RotateAngle - (Rotate == Rotation.on90 ? 90 : 0)) * Math.PI / 180;
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            if (Math.Abs(cos) < 1e-9) cos = 0;
            if (Math.Abs(sin) < 1e-9) sin = 0;
            double footWidth = Math.Abs(width * cos) + Math.Abs(height * sin);
            double footHeight = Math.Abs(width * sin) + Math.Abs(height * cos);

            double x;
            switch (HorizontalAlignment)
            {
                case HorizontalAlignment.Left: x = 0; break;
                case HorizontalAlignment.Center: x = (pageWidth - footWidth) / 2; break;
                case HorizontalAlignment.Right: x = pageWidth - footWidth; break;
                default: x = XIndent; break;
            }
            double y;
            switch (VerticalAlignment)
            {
                case VerticalAlignment.Top: y = pageHeight - footHeight; break;
                case VerticalAlignment.Center: y = (pageHeight - footHeight) / 2; break;
                case VerticalAlignment.Bottom: y = 0; break;
                default: y = YIndent; break;
            }

            // box centre to origin, turn, then to the footprint's centre
            double[] toCentre = { 1, 0, 0, 1, -width / 2, -height / 2 };
            double[] turn = { cos, sin, -sin, cos, 0, 0 };
            double[] toPlace = { 1, 0, 0, 1, x + footWidth / 2, y + footHeight / 2 };
            return Page.Multiply(Page.Multiply(toCentre, turn), toPlace);
        }
    }

    public class ImageStamp : Stamp
    {
        private readonly byte[] m_Image;
        private double m_Width;
        private double m_Height;

        /// <summary>A file whose content names no format (TGA, ICO) is read by its extension.</summary>
        public ImageStamp(string file)
            : this(File.ReadAllBytes(file), Path.GetExtension(file).TrimStart('.'))
        {
        }

        public ImageStamp(Stream stream)
            : this(ReadAll(stream), null)
        {
        }

        private ImageStamp(byte[] data, string extension)
        {
            iTextSharp.text.Image image;
            try
            {
                image = iTextSharp.text.Image.GetInstance(data);
                m_Image = data;
            }
            catch (Exception)
            {
                // formats iTextSharp cannot read (WEBP, TGA, PCX, ICO, ...) go through Magick.NET as PNG
                MagickFormat format;
                MagickReadSettings settings = new MagickReadSettings();
                if (extension != null && Enum.TryParse(extension, true, out format) && format != MagickFormat.Unknown)
                    settings.Format = format;
                using (MagickImage magick = new MagickImage(data, settings))
                    m_Image = magick.ToByteArray(MagickFormat.Png);
                image = iTextSharp.text.Image.GetInstance(m_Image);
            }
            m_Width = image.Width;
            m_Height = image.Height;
        }

        private static byte[] ReadAll(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        /// <summary>Starts as the image's own width in pixels (drawn as points).</summary>
        public double Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        /// <summary>Starts as the image's own height in pixels (drawn as points).</summary>
        public double Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        internal override PageOp Layout(double pageWidth, double pageHeight)
        {
            ImageOp op = new ImageOp(m_Image);
            double[] scale = { m_Width, 0, 0, m_Height, 0, 0 };
            op.Matrix = Page.Multiply(scale, Place(m_Width, m_Height, pageWidth, pageHeight));
            return op;
        }
    }

    public class TextState
    {
        public Text.Font Font { get; set; }
        public float FontSize { get; set; } = 14;
        public Text.FontStyles FontStyle { get; set; }
    }

    public class TextStamp : Stamp
    {
        private readonly string m_Text;

        public TextStamp(string value)
        {
            m_Text = value;
            TextState = new TextState { Font = Text.FontRepository.FindFont("Arial") };
        }

        public TextState TextState { get; }

        /// <summary>The box the text is centred in; 0 = the text's own size.</summary>
        public double Width { get; set; }
        public double Height { get; set; }

        internal override PageOp Layout(double pageWidth, double pageHeight)
        {
            TextOp op = new TextOp
            {
                Text = m_Text,
                Font = TextState.Font.GetBaseFont(TextState.FontStyle),
                FontSize = TextState.FontSize,
                Opacity = (float)Opacity,
            };
            double textWidth = op.Font.GetWidthPoint(m_Text, op.FontSize);
            double ascent = op.Font.GetAscentPoint(m_Text, op.FontSize);
            double descent = op.Font.GetDescentPoint(m_Text, op.FontSize);
            double width = Width > 0 ? Width : textWidth;
            double height = Height > 0 ? Height : ascent - descent;
            double[] baseline = { 1, 0, 0, 1, (width - textWidth) / 2, (height - ascent - descent) / 2 };
            op.Matrix = Page.Multiply(baseline, Place(width, height, pageWidth, pageHeight));
            return op;
        }
    }
}
