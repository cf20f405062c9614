// Part of the stand-in for Aspose.Pdf (Document.Save as Doc/DocX; the paid Aspose.Pdf is not served
// here): renders each PDF page to a picture with Magick.NET (through Ghostscript) and writes a Word
// document (Office Open XML, DocumentFormat.OpenXml) with one page per PDF page, holding that picture.
// The caller must have loaded Magick's native library first (NOTES.md).
using System;
using System.Collections.Generic;
using System.IO;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using ImageMagick;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using PIC = DocumentFormat.OpenXml.Drawing.Pictures;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Pdf
{
    internal static class WordPages
    {
        private const int Dpi = 150;
        private const double MarginPoints = 18;
        private const long EmuPerPoint = 12700;

        /// <param name="pageSizes">width and height in points of each page</param>
        internal static void Write(string path, byte[] pdf, List<double[]> pageSizes)
        {
            List<byte[]> pictures = new List<byte[]>();
            MagickReadSettings settings = new MagickReadSettings { Density = new Density(Dpi), Format = MagickFormat.Pdf };
            using (MagickImageCollection pages = new MagickImageCollection(pdf, settings))
            {
                foreach (IMagickImage<byte> page in pages)
                {
                    page.BackgroundColor = MagickColors.White;
                    page.Alpha(AlphaOption.Remove);
                    pictures.Add(page.ToByteArray(MagickFormat.Png));
                }
            }

            using (WordprocessingDocument word = WordprocessingDocument.Create(path, WordprocessingDocumentType.Document))
            {
                MainDocumentPart main = word.AddMainDocumentPart();
                Body body = new Body();
                main.Document = new W.Document(body);
                for (int i = 0; i < pictures.Count; i++)
                {
                    ImagePart part = main.AddImagePart(ImagePartType.Png);
                    using (MemoryStream ms = new MemoryStream(pictures[i]))
                        part.FeedData(ms);

                    double pageWidth = pageSizes[i][0], pageHeight = pageSizes[i][1];
                    double scale = Math.Min((pageWidth - 2 * MarginPoints) / pageWidth, (pageHeight - 2 * MarginPoints) / pageHeight);
                    long cx = (long)(pageWidth * scale * EmuPerPoint), cy = (long)(pageHeight * scale * EmuPerPoint);

                    ParagraphProperties properties = new ParagraphProperties(
                        new SpacingBetweenLines { Before = "0", After = "0" },
                        new Justification { Val = JustificationValues.Center });
                    SectionProperties section = Section(pageWidth, pageHeight);
                    if (i < pictures.Count - 1)
                        properties.Append(section);
                    body.Append(new Paragraph(properties, new Run(Picture(main.GetIdOfPart(part), (uint)(i + 1), cx, cy))));
                    if (i == pictures.Count - 1)
                        body.Append(section);
                }
                main.Document.Save();
            }
        }

        /// <summary>A section of one page of the given size (points), with the margins the picture leaves.</summary>
        private static SectionProperties Section(double widthPoints, double heightPoints)
        {
            int margin = (int)(MarginPoints * 20);
            return new SectionProperties(
                new SectionType { Val = SectionMarkValues.NextPage },
                new W.PageSize
                {
                    Width = (UInt32Value)(uint)(widthPoints * 20),
                    Height = (UInt32Value)(uint)(heightPoints * 20),
                    Orient = widthPoints > heightPoints ? PageOrientationValues.Landscape : PageOrientationValues.Portrait,
                },
                new PageMargin
                {
                    Top = margin, Bottom = margin, Left = (UInt32Value)(uint)margin, Right = (UInt32Value)(uint)margin,
                    Header = 0, Footer = 0, Gutter = 0,
                });
        }

        private static Drawing Picture(string relationshipId, uint id, long cx, long cy)
        {
            string name = "Page" + id + ".png";
            return new Drawing(
                new DW.Inline(
                    new DW.Extent { Cx = cx, Cy = cy },
                    new DW.EffectExtent { LeftEdge = 0L, TopEdge = 0L, RightEdge = 0L, BottomEdge = 0L },
                    new DW.DocProperties { Id = id, Name = "Page " + id },
                    new DW.NonVisualGraphicFrameDrawingProperties(new A.GraphicFrameLocks { NoChangeAspect = true }),
                    new A.Graphic(
                        new A.GraphicData(
                            new PIC.Picture(
                                new PIC.NonVisualPictureProperties(
                                    new PIC.NonVisualDrawingProperties { Id = 0U, Name = name },
                                    new PIC.NonVisualPictureDrawingProperties()),
                                new PIC.BlipFill(
                                    new A.Blip { Embed = relationshipId },
                                    new A.Stretch(new A.FillRectangle())),
                                new PIC.ShapeProperties(
                                    new A.Transform2D(
                                        new A.Offset { X = 0L, Y = 0L },
                                        new A.Extents { Cx = cx, Cy = cy }),
                                    new A.PresetGeometry(new A.AdjustValueList()) { Preset = A.ShapeTypeValues.Rectangle })))
                        { Uri = "http://schemas.openxmlformats.org/drawingml/2006/picture" }))
                {
                    DistanceFromTop = 0U, DistanceFromBottom = 0U, DistanceFromLeft = 0U, DistanceFromRight = 0U,
                });
        }
    }
}
