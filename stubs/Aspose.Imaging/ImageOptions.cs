// Stand-ins for the save option classes of Aspose.Imaging.ImageOptions (Aspose.Imaging, a paid package
// that no registry here serves): each writes its format through Magick.NET (ImageMagick).
using System;
using ImageMagick;
using Aspose.Imaging.FileFormats.Jpeg2000;
using Aspose.Imaging.FileFormats.Tiff.Enums;

namespace Aspose.Imaging.ImageOptions
{
    public class BmpOptions : ImageOptionsBase
    {
        internal override MagickFormat Apply(MagickImage image) { return MagickFormat.Bmp; }
    }

    public class GifOptions : ImageOptionsBase
    {
        internal override MagickFormat Apply(MagickImage image) { return MagickFormat.Gif; }
    }

    /// <summary>DICOM: ImageMagick reads it but has no writer, so saving fails the way Magick fails.</summary>
    public class DicomOptions : ImageOptionsBase
    {
        internal override MagickFormat Apply(MagickImage image) { return MagickFormat.Dcm; }
    }

    public class JpegOptions : ImageOptionsBase
    {
        /// <summary>JPEG quality 1-100; 0 (not set) keeps ImageMagick's choice.</summary>
        public int Quality { get; set; }

        internal override MagickFormat Apply(MagickImage image)
        {
            if (Quality > 0)
                image.Quality = (uint)Quality;
            return MagickFormat.Jpeg;
        }
    }

    public class PngOptions : ImageOptionsBase
    {
        internal override MagickFormat Apply(MagickImage image) { return MagickFormat.Png; }
    }

    /// <summary>JPEG 2000: J2K writes the raw codestream, Jp2 the JP2 box file format.</summary>
    public class Jpeg2000Options : ImageOptionsBase
    {
        public Jpeg2000Codec Codec { get; set; }

        internal override MagickFormat Apply(MagickImage image)
        {
            return Codec == Jpeg2000Codec.J2K ? MagickFormat.J2k : MagickFormat.Jp2;
        }
    }

    /// <summary>Animated PNG: ImageMagick writes it through the ffmpeg program (Debian's ffmpeg package).</summary>
    public class ApngOptions : ImageOptionsBase
    {
        internal override MagickFormat Apply(MagickImage image) { return MagickFormat.APng; }
    }

    public class TiffOptions : ImageOptionsBase
    {
        public TiffOptions(TiffExpectedFormat expectedFormat)
        {
            ExpectedFormat = expectedFormat;
        }

        /// <summary>Kept as given; the TIFF is written with ImageMagick's own choice of compression.</summary>
        public TiffExpectedFormat ExpectedFormat { get; private set; }

        internal override MagickFormat Apply(MagickImage image) { return MagickFormat.Tiff; }
    }

    public class TgaOptions : ImageOptionsBase
    {
        internal override MagickFormat Apply(MagickImage image) { return MagickFormat.Tga; }
    }

    public class WebPOptions : ImageOptionsBase
    {
        /// <summary>WebP quality 1-100; 0 (not set) keeps ImageMagick's choice.</summary>
        public float Quality { get; set; }

        internal override MagickFormat Apply(MagickImage image)
        {
            if (Quality > 0)
                image.Quality = (uint)Math.Round(Quality);
            return MagickFormat.WebP;
        }
    }

    /// <summary>Page size for rasterising a vector image on save.</summary>
    public class VectorRasterizationOptions
    {
        public float PageWidth { get; set; }

        public float PageHeight { get; set; }
    }

    /// <summary>Rasterisation options for CorelDRAW files (ImageMagick has no CDR reader; no caller loads one).</summary>
    public class CdrRasterizationOptions : VectorRasterizationOptions
    {
    }
}
