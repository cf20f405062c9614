// Stand-in for Aspose.Imaging.ImageOptionsBase (Aspose.Imaging, a paid package that no registry here
// serves): the base of the save options; each option class names the Magick.NET format it writes.
using ImageMagick;
using Aspose.Imaging.ImageOptions;

namespace Aspose.Imaging
{
    public abstract class ImageOptionsBase
    {
        /// <summary>Page size used when a vector image is rasterised on save.</summary>
        public VectorRasterizationOptions VectorRasterizationOptions { get; set; }

        public ImageOptionsBase Clone()
        {
            return (ImageOptionsBase)MemberwiseClone();
        }

        /// <summary>Sets this format's settings on the image and returns the format to write.</summary>
        internal abstract MagickFormat Apply(MagickImage image);
    }
}
