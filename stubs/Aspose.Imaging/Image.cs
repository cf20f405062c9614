// Stand-in for Aspose.Imaging.Image and Aspose.Imaging.VectorImage (Aspose.Imaging, a paid package
// that no registry here serves): only the members ImageViewerPro calls. Images are read and written
// through Magick.NET (ImageMagick). The caller must have loaded Magick's native library first (NOTES.md).
using System;
using System.IO;
using ImageMagick;
using Aspose.Imaging.ImageOptions;

namespace Aspose.Imaging
{
    /// <summary>An image loaded from a file or stream (one frame), resized and saved in another format.</summary>
    public class Image : IDisposable
    {
        internal MagickImage m_objMagick;

        internal Image(MagickImage p_objMagick)
        {
            m_objMagick = p_objMagick;
        }

        /// <summary>Loads the image file; a format without a signature (e.g. TGA) is read by its extension.</summary>
        public static Image Load(string filePath)
        {
            byte[] data = File.ReadAllBytes(filePath);
            MagickImage magick;
            try
            {
                magick = new MagickImage(data);
            }
            catch (MagickException)
            {
                MagickFormat format;
                string ext = Path.GetExtension(filePath).TrimStart('.');
                if (!Enum.TryParse(ext, true, out format) || format == MagickFormat.Unknown)
                    throw;
                magick = new MagickImage(data, new MagickReadSettings { Format = format });
            }
            return Wrap(magick);
        }

        /// <summary>Loads the image from a stream (format found from its content).</summary>
        public static Image Load(Stream stream)
        {
            return Wrap(new MagickImage(stream));
        }

        private static Image Wrap(MagickImage magick)
        {
            switch (magick.Format)
            {
                case MagickFormat.Svg:
                case MagickFormat.Svgz:
                case MagickFormat.Msvg:
                case MagickFormat.Wmf:
                case MagickFormat.Emf:
                    return new VectorImage(magick);
                default:
                    return new Image(magick);
            }
        }

        public int Width { get { return (int)m_objMagick.Width; } }

        public int Height { get { return (int)m_objMagick.Height; } }

        public bool Disposed { get; private set; }

        /// <summary>Resizes to exactly width x height (aspect ratio not kept).</summary>
        public void Resize(int newWidth, int newHeight)
        {
            m_objMagick.Resize(new MagickGeometry((uint)newWidth, (uint)newHeight) { IgnoreAspectRatio = true });
        }

        /// <summary>Saves in the format named by the file's extension.</summary>
        public void Save(string filePath)
        {
            MagickFormat format;
            string ext = Path.GetExtension(filePath).TrimStart('.');
            if (!Enum.TryParse(ext, true, out format) || format == MagickFormat.Unknown)
                throw new ArgumentException("No image format for the extension of " + filePath);
            Write(m_objMagick, filePath, format);
        }

        /// <summary>Saves in the format of the options (whatever the file's extension).</summary>
        public void Save(string filePath, ImageOptionsBase options)
        {
            using (MagickImage copy = (MagickImage)m_objMagick.Clone())
            {
                VectorRasterizationOptions raster = options.VectorRasterizationOptions;
                if (this is VectorImage && raster != null && raster.PageWidth > 0 && raster.PageHeight > 0)
                {
                    copy.Resize(new MagickGeometry((uint)Math.Round(raster.PageWidth), (uint)Math.Round(raster.PageHeight)) { IgnoreAspectRatio = true });
                }
                Write(copy, filePath, options.Apply(copy));
            }
        }

        private static void Write(MagickImage magick, string filePath, MagickFormat format)
        {
            // Encode in memory first so that a failing encoder leaves no empty file behind.
            using (MemoryStream ms = new MemoryStream())
            {
                magick.Write(ms, format);
                if (ms.Length == 0)
                    throw new InvalidOperationException("ImageMagick wrote no data for format " + format + " (APNG is written through the ffmpeg program: is it installed?)");
                File.WriteAllBytes(filePath, ms.ToArray());
            }
        }

        public void Dispose()
        {
            if (Disposed)
                return;
            m_objMagick.Dispose();
            Disposed = true;
        }
    }

    /// <summary>An image of a vector format (SVG, WMF, EMF); rasterised by ImageMagick when loaded.</summary>
    public class VectorImage : Image
    {
        internal VectorImage(MagickImage p_objMagick) : base(p_objMagick)
        {
        }
    }
}
