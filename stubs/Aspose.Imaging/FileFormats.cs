// Stand-ins for the enums of Aspose.Imaging.FileFormats (Aspose.Imaging, a paid package that no
// registry here serves) that ImageViewerPro uses: the JPEG 2000 codec and the expected TIFF format.
namespace Aspose.Imaging.FileFormats.Jpeg2000
{
    public enum Jpeg2000Codec
    {
        /// <summary>Raw JPEG 2000 codestream (.j2k).</summary>
        J2K,
        /// <summary>JP2 box file format (.jp2).</summary>
        Jp2
    }
}

namespace Aspose.Imaging.FileFormats.Tiff.Enums
{
    /// <summary>The program passes a number ((TiffExpectedFormat)11); only the default has a name here.</summary>
    public enum TiffExpectedFormat
    {
        Default = 0
    }
}
