// Stand-in for Paloma.TargaImage (a Targa reader that no registry here serves): reads a .tga file
// through Magick.NET into a System.Drawing Bitmap. The caller must have loaded Magick's native
// library first (NOTES.md).
using System.Drawing;
using System.IO;
using ImageMagick;

namespace Paloma
{
    public class TargaImage
    {
        /// <summary>The Targa file as a Bitmap (not tied to any file or stream).</summary>
        public static Bitmap LoadTargaImage(string sFileName)
        {
            byte[] data = File.ReadAllBytes(sFileName);
            using (MagickImage image = new MagickImage(data, new MagickReadSettings { Format = MagickFormat.Tga }))
            using (MemoryStream ms = new MemoryStream(image.ToByteArray(MagickFormat.Png)))
            using (Bitmap decoded = new Bitmap(ms))
            {
                return new Bitmap(decoded);
            }
        }
    }
}
