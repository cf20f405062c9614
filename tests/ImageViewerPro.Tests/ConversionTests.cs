using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ImageMagick;
using iTextSharp.text.pdf;
using Xunit;

namespace ImageViewerPro.Tests
{
    /// <summary>
    /// Convert (jobs P6-P8) the way the user runs it: files added to the list, the settings tab set,
    /// Convert pressed (btnconvert_Click -> setCommonSettings -> StartConversion -> MergeProcessPresenter ->
    /// MergeProcess -> the stand-ins), the status tab run to its end, and the files written read back.
    /// The code builds Windows paths, so the output folder is "&lt;dest&gt;\PrinoVex Image Converter" and
    /// its files are "&lt;dest&gt;\PrinoVex Image Converter\x.pdf", both beside &lt;dest&gt; (NOTES.md).
    /// </summary>
    public class ConversionTests : IDisposable
    {
        /// <summary>
        /// The text of the dialog that ends a successful run.
        /// </summary>
        private const string Done = "Conversion process completed successfully.";
        /// <summary>
        /// A stored HEIC source, because Source otherwise writes its files with System.Drawing or
        /// Magick.NET. The tests expect its image to be 64 pixels wide.
        /// </summary>
        private const string HeicBase64 = "AAAAHGZ0eXBoZWljAAAAAG1pZjFoZWljbWlhZgAAAaptZXRhAAAAAAAAACFoZGxyAAAAAAAAAABwaWN0AAAAAAAAAAAAAAAAAAAAAA5waXRtAAAAAAACAAAAEGlkYXQAAAAAAEAAMAAAADhpbG9jAQAAAERAAAIAAQAAAAAAAAHOAAEAAAAAAAAAHQACAAEAAAAAAAAAAQAAAAAAAAAIAAAAOGlpbmYAAAAAAAIAAAAVaW5mZQIAAAEAAQAAaHZjMQAAAAAVaW5mZQIAAAAAAgAAZ3JpZAAAAADVaXBycAAAALNpcGNvAAAAc2h2Y0MBA3AAAAAAAAAAAAAe8AD8/fj4AAAPAyAAAQAYQAEMAf//A3AAAAMAkAAAAwAAAwAeugJAIQABACdCAQEDcAAAAwCQAAADAAADAB6gIIEFlurkprmwIAAAAwAgAAADACEiAAEABkQBwXPAiQAAABRpc3BlAAAAAAAAAEAAAABAAAAAFGlzcGUAAAAAAAAAQAAAADAAAAAQcGl4aQAAAAADCAgIAAAAGmlwbWEAAAAAAAAAAgABAoECAAICA4QAAAAaaXJlZgAAAAAAAAAOZGltZwACAAEAAQAAACVtZGF0AAAAGSgBrxOA9SeBP//qmUV/0fZ4fNNjfnny1PA=";

        /// <summary>
        /// Each test instance gets its own folder, so runs never see each other's files. Dispose
        /// deletes it with everything in it.
        /// </summary>
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "pvx-conv-" + Guid.NewGuid().ToString("N"));
        private readonly string m_strSrc;
        private readonly string m_strDest;
        private MainForm m_objForm;

        public ConversionTests()
        {
            m_strSrc = Path.Combine(m_strDir, "src");
            m_strDest = Path.Combine(m_strDir, "out");
            Directory.CreateDirectory(m_strSrc);
            Directory.CreateDirectory(m_strDest);
            Aspose.Pdf.License.LicensedForTests = true;
            ProgramUi.StartMagick(); // before the sources are written with Magick.NET
            // These are static, so they outlive the form of an earlier test and are reset before
            // each one.
            Common.f_lstFileName.Clear();
            Scan_Presenter.ConvertdFiles.Clear();
            Common.stop = false;
            Common.isprint = false;
            Common.isUserPassword = Common.isPermissionPass = false;
            // settings the screen writes only from its handlers (one MainForm per run in the program)
            Common.PageSize = "A4";
            Common.isOrientation = false;
        }

        public void Dispose()
        {
            // Only a form this test opened and that is still open is closed.
            if (m_objForm != null && !m_objForm.IsDisposed)
                ProgramUi.Close(m_objForm);
            Aspose.Pdf.License.LicensedForTests = false;
            Common.isprint = false;
            // The output folder and its files, named with "\" on Linux, are direct entries of
            // m_strDir, so this recursive delete removes them too.
            Directory.Delete(m_strDir, true);
        }

        #region Sources and outputs
        /// <summary>Tiny source images: System.Drawing for its formats, Magick.NET for the others, a stored HEIC, Base64 text.</summary>
        private string Source(string p_strName)
        {
            string l_strPath = Path.Combine(m_strSrc, p_strName);
            string l_strExt = Path.GetExtension(p_strName).ToLower();
            if (l_strExt == ".heic")
            {
                File.WriteAllBytes(l_strPath, System.Convert.FromBase64String(HeicBase64));
                return l_strPath;
            }
            using (Bitmap l_objBitmap = new Bitmap(40, 30))
            {
                using (Graphics l_objGraphics = Graphics.FromImage(l_objBitmap))
                    l_objGraphics.Clear(Color.FromArgb(255, 40 * p_strName.Length % 256, 90, 160));
                using (MemoryStream l_objPng = new MemoryStream())
                {
                    // These PNG bytes serve as the .png file itself, as the Base64 text of .txt,
                    // and as Magick.NET's input for the other formats.
                    l_objBitmap.Save(l_objPng, ImageFormat.Png);
                    switch (l_strExt)
                    {
                        case ".txt": File.WriteAllText(l_strPath, System.Convert.ToBase64String(l_objPng.ToArray())); break;
                        case ".png": File.WriteAllBytes(l_strPath, l_objPng.ToArray()); break;
                        case ".jpg": l_objBitmap.Save(l_strPath, ImageFormat.Jpeg); break;
                        case ".bmp": l_objBitmap.Save(l_strPath, ImageFormat.Bmp); break;
                        case ".gif": l_objBitmap.Save(l_strPath, ImageFormat.Gif); break;
                        case ".tif": l_objBitmap.Save(l_strPath, ImageFormat.Tiff); break;
                        default:
                            using (MagickImage l_objMagick = new MagickImage(l_objPng.ToArray()))
                                l_objMagick.Write(l_strPath, (MagickFormat)Enum.Parse(typeof(MagickFormat), l_strExt.TrimStart('.'), true));
                            break;
                    }
                }
            }
            return l_strPath;
        }

        /// <summary>The output folder (the n-th of this run: "", "(1)", ...) under its Windows name.</summary>
        private string OutFolder(string p_strSuffix = "")
        {
            // This is joined with "\" as the program does. On Linux the result is one entry named
            // "out\PrinoVex Image Converter" in m_strDir.
            return m_strDest + "\\PrinoVex Image Converter" + p_strSuffix;
        }

        /// <summary>The files written into that folder, by the names the code gives them after the folder's "\".</summary>
        private List<string> Outputs(string p_strSuffix = "")
        {
            string l_strPrefix = OutFolder(p_strSuffix) + "\\";
            // Scans m_strDir, where those "\"-named files lie, and strips the prefix. The names
            // are sorted so that tests can compare them with alphabetical arrays.
            return Directory.GetFiles(m_strDir).Where(f => f.StartsWith(l_strPrefix)).Select(f => f.Substring(l_strPrefix.Length)).OrderBy(f => f).ToList();
        }
        #endregion

        #region Driving the program
        private Scan_Presenter Screen
        {
            get { return m_objForm.ScanPresenterObj; }
        }

        private T Control<T>(string p_strName)
        {
            return ProgramUi.Field<T>(Screen, p_strName);
        }

        /// <summary>Opens the program, adds the source folder (Add Folder) and sets the destination.</summary>
        private void Open(string p_strLicence, params string[] p_arrSources)
        {
            foreach (string l_strName in p_arrSources)
                Source(l_strName);
            m_objForm = ProgramUi.Open(p_strLicence);
            using (new DialogAnswerer(m_strSrc))
                ProgramUi.Click(Screen, "btn_addFolders_Click");
            // Every source file becomes one grid row.
            Assert.Equal(p_arrSources.Length, Screen.gv_Files.Rows.Count);
            Control<TextBox>("txt_savingpath").Text = m_strDest;
        }

        /// <summary>Chooses the conversion type on the settings tab (its handler fills the settings).</summary>
        private void Choose(string p_strType)
        {
            Control<ComboBox>("cmbconversiontype").SelectedItem = p_strType;
        }

        /// <summary>Presses Convert and pumps until the status tab's run is over; returns every dialog shown.</summary>
        private List<string> Convert(params string[] p_arrAnswers)
        {
            // With no answers given, every dialog is answered "OK".
            using (DialogAnswerer l_objAnswerer = new DialogAnswerer(p_arrAnswers.Length > 0 ? p_arrAnswers : new[] { "OK" }))
            {
                ProgramUi.Click(Screen, "btnconvert_Click");
                Assert.True(Running());
                return l_objAnswerer.Seen;
            }
        }

        /// <summary>Convert sets Common.ConvertCall; the status tab clears it when its run is over.</summary>
        private static bool Running()
        {
            // Waits at most 60 s and returns false on timeout. The extra 100 ms lets the final
            // dialog and grid updates go through.
            bool l_bEnded = ProgramUi.PumpUntil(() => !Common.ConvertCall, 60000);
            ProgramUi.Pump(100);
            return l_bEnded;
        }

        private string Summary()
        {
            return ProgramUi.Field<Label>(m_objForm.MergeProcessPresenterObj, "lbl_summary").Text;
        }

        private static PdfReader Pdf(string p_strPath, string p_strPassword = null)
        {
            // The password is passed as its UTF-8 bytes.
            return p_strPassword == null ? new PdfReader(File.ReadAllBytes(p_strPath)) : new PdfReader(File.ReadAllBytes(p_strPath), Encoding.UTF8.GetBytes(p_strPassword));
        }

        private string OutPath(string p_strName, string p_strSuffix = "")
        {
            return OutFolder(p_strSuffix) + "\\" + p_strName;
        }
        #endregion

        [Fact]
        public void Pdf_OnePerImage_FromEverySourceFormat_ThroughTheWholeScreenPath()
        {
            string[] l_arrSources = { "a.jpg", "b.png", "c.gif", "d.bmp", "e.tif", "f.tga", "g.webp", "h.heic", "i.ico", "j.pcx", "k.txt" };
            Open("FULL", l_arrSources);
            // Next (preview tab), Next (settings tab): formats System.Drawing cannot open are converted to JPEG first
            using (new DialogAnswerer("OK"))
            {
                ProgramUi.Click(Screen, "btn_merge_Click");
                ProgramUi.Click(Screen, "sysnextpage_Click");
                ProgramUi.Pump(200);
            }
            Choose("PDF");

            List<string> l_lstSeen = Convert();

            Assert.Contains(l_lstSeen, s => s.Contains(Done));
            Assert.True(Directory.Exists(OutFolder()));
            List<string> l_lstPdfs = Directory.GetFiles(m_strDir).Where(f => f.StartsWith(OutFolder() + "\\") && f.EndsWith(".pdf")).ToList();
            // One PDF per source, including the HEIC, Base64 text and Magick-written formats.
            Assert.Equal(l_arrSources.Length, l_lstPdfs.Count);
            foreach (string l_strPdf in l_lstPdfs)
            {
                PdfReader l_objReader = Pdf(l_strPdf);
                Assert.Equal(1, l_objReader.NumberOfPages);
                // 595 points is the width of an A4 page, the page size set in the constructor.
                Assert.Equal(595, (int)l_objReader.GetPageSize(1).Width);
                l_objReader.Close();
            }
            // Cell 2 holds each row's status.
            Assert.All(m_objForm.MergeProcessPresenterObj.gv_showgrid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(Common.Completed, r.Cells[2].Value));
            Assert.Contains("Converted file(s): " + l_arrSources.Length, Summary());
        }

        /// <summary>Every image type of the list, one after another in one run (each into the next "(n)" folder).</summary>
        [Fact]
        public void ImageFormats_EachType_OneFilePerImageInThatFormat()
        {
            Open("FULL", "a.jpg", "b.png", "c.heic", "d.txt");
            object[][] l_arrTypes =
            {
                new object[] { "JPG", MagickFormat.Jpeg, "jpg" }, new object[] { "JPEG", MagickFormat.Jpeg, "jpeg" },
                new object[] { "PNG", MagickFormat.Png, "png" }, new object[] { "BMP", MagickFormat.Bmp, "bmp" },
                new object[] { "WEBP", MagickFormat.WebP, "webp" }, new object[] { "GIF", MagickFormat.Gif, "gif" },
                new object[] { "TIFF", MagickFormat.Tiff, "tiff" }, new object[] { "TIF", MagickFormat.Tiff, "tif" },
                new object[] { "TGA", MagickFormat.Tga, "tga" }, new object[] { "JPEG2000(J2K)", MagickFormat.J2k, "j2k" },
                new object[] { "JPEG2000(JP2)", MagickFormat.Jp2, "jp2" },
            };
            for (int l_iType = 0; l_iType < l_arrTypes.Length; l_iType++)
            {
                // Run n writes into "(n)": the first run into the plain folder, the fourth (index
                // 3) into "(3)".
                string l_strSuffix = l_iType == 0 ? "" : "(" + l_iType + ")";
                Choose((string)l_arrTypes[l_iType][0]);

                Convert();

                // Each output keeps its source's base name with the chosen type's extension.
                Assert.Equal(new[] { "a", "b", "c", "d" }.Select(n => n + "." + l_arrTypes[l_iType][2]), Outputs(l_strSuffix));
                foreach (string l_strName in Outputs(l_strSuffix))
                {
                    MagickImageInfo l_objInfo = new MagickImageInfo(OutPath(l_strName, l_strSuffix));
                    // The format is read from the content, so "JPG" and "JPEG" must both give Jpeg
                    // data.
                    Assert.Equal((MagickFormat)l_arrTypes[l_iType][1], l_objInfo.Format);
                    Assert.True(l_objInfo.Width > 0);
                }
            }
        }

        [Fact]
        public void Apng_OneFilePerImage_OfThatImagesSize()
        {
            Open("FULL", "a.jpg", "b.png");
            Choose("APNG");

            Assert.Contains(Convert(), s => s.Contains(Done));

            // Magick.NET writes APNG through the ffmpeg program
            Assert.Equal(new[] { "a.apng", "b.apng" }, Outputs());
            foreach (string l_strName in Outputs())
            {
                MagickImageInfo l_objInfo = new MagickImageInfo(File.ReadAllBytes(OutPath(l_strName)));
                // 40 x 30 is the size of the bitmap that Source draws.
                Assert.Equal(new uint[] { 40, 30 }, new[] { l_objInfo.Width, l_objInfo.Height });
            }
        }

        [Fact]
        public void Heic_OneFilePerImage_UnderItsName()
        {
            Open("FULL", "a.jpg", "b.heic");
            Choose("HEIC");

            Convert();

            // Magick.NET has no HEIC encoder: it keeps the image's own format (PNG after the HEIC/PNG step) in the .heic file
            Assert.Equal(new[] { "a.heic", "b.heic" }, Outputs());
            // 64 is the width of the stored HEIC image.
            Assert.True(new MagickImageInfo(File.ReadAllBytes(OutPath("b.heic"))).Width == 64);
        }

        [Theory]
        [InlineData("DOC", ".doc")]
        [InlineData("DOCX", ".docx")]
        public void Word_OneDocumentPerImage_HoldingItsPage(string p_strType, string p_strExt)
        {
            Open("FULL", "a.jpg", "b.heic");
            Choose(p_strType);

            Convert();

            // the name is built from the temporary PDF's full (Windows) path
            List<string> l_lstDocs = Directory.GetFiles(m_strDir).Where(f => f.EndsWith(p_strExt)).ToList();
            Assert.Equal(2, l_lstDocs.Count);
            // The temporary PDFs are gone once the Word files are written.
            Assert.Empty(Directory.GetFiles(m_strDir).Where(f => f.EndsWith(".pdf")));
            foreach (string l_strDoc in l_lstDocs)
            {
                using (DocumentFormat.OpenXml.Packaging.WordprocessingDocument l_objWord = DocumentFormat.OpenXml.Packaging.WordprocessingDocument.Open(l_strDoc, false))
                {
                    Assert.Single(l_objWord.MainDocumentPart.ImageParts);
                    Assert.Single(l_objWord.MainDocumentPart.Document.Body.Descendants<DocumentFormat.OpenXml.Wordprocessing.Drawing>());
                }
            }
        }

        [Fact]
        public void Html_OnePerImageAndSingleFile_EmbedTheImages()
        {
            Open("FULL", "a.jpg", "b.heic", "c.txt");
            Choose("HTML");
            Convert();
            Assert.Equal(new[] { "a.html", "b.html", "c.html" }, Outputs());
            // The JPEG source is embedded as a data URI.
            Assert.Contains("<img src = \"data:image/jpeg;base64,", File.ReadAllText(OutPath("a.html")));

            Control<RadioButton>("radiosinglePDF").Checked = true;
            Convert();

            Assert.Equal(new[] { "SingleHTMLFile.html" }, Outputs("(1)"));
            string l_strHtml = File.ReadAllText(OutPath("SingleHTMLFile.html", "(1)"));
            // Splitting on "<img src" gives one piece more than there are images: 3 images give 4
            // pieces.
            Assert.Equal(3, l_strHtml.Split(new[] { "<img src" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void TextBase64_OneFilePerImage_DecodesToTheImage()
        {
            Open("FULL", "a.png", "b.heic");
            Choose("TEXT(Base64)");

            Convert();

            Assert.Equal(new[] { "a.txt", "b.txt" }, Outputs());
            Assert.Equal(File.ReadAllBytes(Path.Combine(m_strSrc, "a.png")), System.Convert.FromBase64String(File.ReadAllText(OutPath("a.txt"))));
            Assert.Equal(64u, new MagickImageInfo(System.Convert.FromBase64String(File.ReadAllText(OutPath("b.txt")))).Width);
        }

        [Fact]
        public void SinglePdf_TwoImagesPerPage_OneFileWithHalfThePages()
        {
            // TGA and ICO name no format in their content: the stamp reads them by their extension
            Open("FULL", "a.jpg", "b.png", "c.gif", "d.bmp", "e.heic", "f.tga", "g.ico", "h.png");
            // Written as a PNG by Open, then replaced with text after it was listed, so its
            // conversion fails.
            File.WriteAllText(Path.Combine(m_strSrc, "h.png"), "not an image");
            Choose("PDF");
            Control<RadioButton>("radiosinglePDF").Checked = true;
            Control<NumericUpDown>("numericCount").Value = 2;

            Convert();

            Assert.Equal(new[] { "SinglePDFFile.pdf" }, Outputs());
            PdfReader l_objReader = Pdf(OutPath("SinglePDFFile.pdf"));
            // Seven readable images at two per page need 4 pages; the last page holds one image.
            Assert.Equal(4, l_objReader.NumberOfPages);
            Assert.Equal(2, Images(l_objReader, 1));
            Assert.Equal(2, Images(l_objReader, 3));
            Assert.Equal(1, Images(l_objReader, 4));
            l_objReader.Close();
            // the unreadable image is neither counted nor shown as completed
            Assert.All(m_objForm.MergeProcessPresenterObj.gv_showgrid.Rows.Cast<DataGridViewRow>(),
                r => Assert.Equal(r.Cells[0].Value.ToString().EndsWith("h.png") ? Common.Failed : Common.Completed, r.Cells[2].Value));
            Assert.Contains("Converted file(s): 7", Summary());

            // the cells the images were fitted into leave the A4 page alone: a 500 x 400 image converted next keeps its size
            string l_strBig = Path.Combine(m_strDir, "big.png");
            using (Bitmap l_objBig = new Bitmap(500, 400))
                l_objBig.Save(l_strBig, ImageFormat.Png);
            // Big.png is added through Add Files.
            using (new DialogAnswerer(l_strBig))
                ProgramUi.Click(Screen, "btn_addFiles_Click");
            Control<RadioButton>("radioindividualPDF").Checked = true;
            Convert();
            PdfReader l_objBigReader = Pdf(OutPath("big.pdf", "(1)"));
            // "500 0 0 400 " is the matrix that draws the image 500 x 400 points.
            Assert.Contains("500 0 0 400 ", Encoding.ASCII.GetString(l_objBigReader.GetPageContent(1)));
            l_objBigReader.Close();
        }

        [Fact]
        public void SinglePdf_OneImagePerPage_A3Landscape_UsesThePageSize()
        {
            Open("FULL", "a.jpg", "b.png");
            Choose("PDF");
            Control<RadioButton>("radiosinglePDF").Checked = true;
            Control<ComboBox>("chk_pagesize").SelectedItem = "A3";
            Control<RadioButton>("rdo_landscape").Checked = true;

            Convert();

            PdfReader l_objReader = Pdf(OutPath("SinglePDFFile.pdf"));
            Assert.Equal(2, l_objReader.NumberOfPages);
            // SetPageSize(A3.Height, A3.Width): 1190 x 842
            Assert.Equal(1190, (int)l_objReader.GetPageSize(1).Width);
            Assert.Equal(842, (int)l_objReader.GetPageSize(1).Height);
            l_objReader.Close();
        }

        private static int Images(PdfReader p_objReader, int p_iPage)
        {
            string l_strContent = Encoding.ASCII.GetString(p_objReader.GetPageContent(p_iPage));
            // Each image drawn on the page is one " Do" operator, so the pieces minus one give the
            // count.
            return l_strContent.Split(new[] { " Do" }, StringSplitOptions.None).Length - 1;
        }

        [Fact]
        public void Pdf_UserAndPermissionPasswords_AskForThePassword()
        {
            Open("FULL", "a.jpg");
            Choose("PDF");
            Control<CheckBox>("cmbaddencryption").Checked = true;
            Control<TextBox>("txtUserPassword").Text = "open-me";
            Control<CheckBox>("chkpermissions").Checked = true;
            Control<TextBox>("txtPermissionPass").Text = "owner-pw";

            Convert();

            Assert.Equal(new[] { "a.pdf" }, Outputs());
            // Without the user password the file cannot be read.
            Assert.ThrowsAny<Exception>(() => Pdf(OutPath("a.pdf")));
            PdfReader l_objReader = Pdf(OutPath("a.pdf"), "open-me");
            Assert.True(l_objReader.IsEncrypted());
            // The printing bit is cleared.
            Assert.Equal(0, l_objReader.Permissions & PdfWriter.AllowPrinting);
            Assert.Equal(1, l_objReader.NumberOfPages);
            l_objReader.Close();
        }

        [Fact]
        public void Pdf_PermissionPasswordOnly_OpensFreelyButForbidsPrinting()
        {
            Open("FULL", "a.jpg");
            Choose("PDF");
            Control<CheckBox>("chkpermissions").Checked = true;
            Control<TextBox>("txtPermissionPass").Text = "owner-pw";

            Convert();

            // With an owner password only, the file opens with no password but is still encrypted.
            PdfReader l_objReader = Pdf(OutPath("a.pdf"));
            Assert.True(l_objReader.IsEncrypted());
            Assert.Equal(0, l_objReader.Permissions & PdfWriter.AllowPrinting);
            l_objReader.Close();
        }

        [Fact]
        public void Pdf_EmptyUserPassword_AlertsAndConvertsNothing()
        {
            Open("FULL", "a.jpg");
            Choose("PDF");
            Control<CheckBox>("cmbaddencryption").Checked = true;

            List<string> l_lstSeen;
            using (DialogAnswerer l_objAnswerer = new DialogAnswerer("OK"))
            {
                ProgramUi.Click(Screen, "btnconvert_Click");
                // A fixed pump stands in for Running, because the test expects no run to wait on.
                ProgramUi.Pump(300);
                l_lstSeen = l_objAnswerer.Seen;
            }

            Assert.Contains(l_lstSeen, s => s.Contains("Please enter user password"));
            // The alert comes before anything is written, so no output folder exists.
            Assert.False(Directory.Exists(OutFolder()));
        }

        [Fact]
        public void Demo_ConvertsTheFirstFiveFiles_WithItsWatermark()
        {
            Open("DEMO", "a.jpg", "b.png", "c.bmp", "d.gif", "e.heic", "f.txt", "g.tif");
            Choose("PDF");

            // Two answers are given: one for the demo notice and one for the final dialog.
            List<string> l_lstSeen = Convert("OK", "OK");

            Assert.Contains(l_lstSeen, s => s.Contains("Demo version will convert first 5 image files"));
            // Only the first five of the seven sources reach the status grid.
            Assert.Equal(5, m_objForm.MergeProcessPresenterObj.gv_showgrid.Rows.Count);
            Assert.Equal(5, Outputs().Count);
            foreach (string l_strName in Outputs())
            {
                PdfReader l_objReader = Pdf(OutPath(l_strName));
                // The watermark text appears in the page content as a PDF string.
                Assert.Contains("(PRINOVEX)", Encoding.ASCII.GetString(l_objReader.GetPageContent(1)));
                l_objReader.Close();
            }
        }

        [Fact]
        public void Demo_ImageConversion_StampsTheLogo()
        {
            Open("DEMO", "a.png");
            Choose("PNG");

            Convert("OK", "OK");

            Assert.Equal(new[] { "a.png" }, Outputs());
            // the watermark logo is drawn 64 x 64 at the image's centre
            using (MagickImage l_objOut = new MagickImage(OutPath("a.png")))
            using (MagickImage l_objIn = new MagickImage(Path.Combine(m_strSrc, "a.png")))
                Assert.NotEqual(l_objIn.GetPixels().GetPixel(30, 20).ToColor(), l_objOut.GetPixels().GetPixel(30, 20).ToColor());
        }

        [Fact]
        public void SecondConversion_GoesToANumberedFolder_AndWritesNothingElsewhere()
        {
            Open("FULL", "a.jpg", "b.gif");
            using (new DialogAnswerer("OK"))
            {
                ProgramUi.Click(Screen, "btn_merge_Click");
                ProgramUi.Click(Screen, "sysnextpage_Click");
                ProgramUi.Pump(200);
            }
            // A snapshot of the working folder; the end of the test compares it to prove nothing
            // was written there.
            string[] l_arrBefore = Directory.GetFiles(Directory.GetCurrentDirectory());
            Choose("PDF");
            Convert();
            Choose("GIF");
            Convert();

            // The first run gives two PDFs in the plain folder; the GIF run goes to "(1)".
            Assert.Equal(2, Directory.GetFiles(m_strDir).Count(f => f.StartsWith(OutFolder() + "\\") && f.EndsWith(".pdf")));
            // the GIF source goes through its JPEG under "<exe dir>\Converted", whose Windows name becomes the output's name
            string l_strExeFolder = Path.GetFileName(Path.GetDirectoryName(typeof(MainForm).Assembly.Location));
            Assert.Equal(2, Outputs("(1)").Count);
            Assert.Equal("a.gif", Outputs("(1)")[0]);
            Assert.StartsWith(l_strExeFolder + "\\Converted\\b", Outputs("(1)")[1]);
            Assert.Equal(MagickFormat.Gif, new MagickImageInfo(File.ReadAllBytes(OutPath(Outputs("(1)")[1], "(1)"))).Format);
            // a GIF source is converted to JPEG on Convert; the second Convert must not write it as ".gif" into the working folder
            Assert.Equal(l_arrBefore, Directory.GetFiles(Directory.GetCurrentDirectory()));
        }

        [Fact]
        public void Stop_AsksAndStopsBeforeTheNextFile()
        {
            Open("FULL", "a.jpg", "b.png", "c.bmp");
            Choose("PDF");

            List<string> l_lstSeen;
            using (DialogAnswerer l_objAnswerer = new DialogAnswerer("Yes"))
            {
                ProgramUi.Click(Screen, "btnconvert_Click");
                // Stop is pressed right after Convert, and "Yes" confirms it.
                ProgramUi.Click(m_objForm.MergeProcessPresenterObj, "btn_stop_Click");
                Assert.True(Running());
                l_lstSeen = l_objAnswerer.Seen;
            }

            Assert.Contains(l_lstSeen, s => s.Contains(Common.Stop));
            Assert.DoesNotContain(l_lstSeen, s => s.Contains(Done));
            Assert.Empty(Outputs());
            Assert.Contains("Converted file(s): 0", Summary());
            // The stop flag is cleared once the run ends, so the next run is not stopped.
            Assert.False(Common.stop);
        }

        [Fact]
        public void FreeSpace_DestinationWithoutADriveRoot_IsNotRefused()
        {
            Open("FULL", "a.jpg");
            Choose("PDF");
            // a destination whose root is no drive (as a network share's): its free space is not known, so it is not refused
            Control<TextBox>("txt_savingpath").Text = GetRelativePath(Directory.GetCurrentDirectory(), m_strDest);

            List<string> l_lstSeen = Convert();

            Assert.DoesNotContain(l_lstSeen, s => s.Contains("Required free space is not available"));
            Assert.Equal(new[] { "a.pdf" }, Outputs());
        }

        private static string GetRelativePath(string p_strFrom, string p_strTo)
        {
            // The trailing "/" makes the base a folder: from "/tmp/a" to "/tmp/x/out" gives
            // "../x/out". Unescaping restores characters such as spaces that the Uri escaped.
            return Uri.UnescapeDataString(new Uri(p_strFrom.TrimEnd('/') + "/").MakeRelativeUri(new Uri(p_strTo)).ToString());
        }

        /// <summary>The print preview step leaves the source PDF as it was.</summary>
        [Fact]
        public void PrintPreviewBates_KeepsTheSourcePdf()
        {
            string l_strPdf = Path.Combine(m_strDir, "doc.pdf");
            // The smallest file with a PDF header and an end marker, compared byte for byte
            // afterwards.
            byte[] l_arrPdf = Encoding.ASCII.GetBytes("%PDF-1.4\n%%EOF\n");
            File.WriteAllBytes(l_strPdf, l_arrPdf);

            new PDFITextSharp().printSelectedPreviewBates(l_strPdf);

            Assert.Equal(l_arrPdf, File.ReadAllBytes(l_strPdf));
        }

        [Fact]
        public void Preview_ShowsThePdfOfTheFirstImage()
        {
            Open("FULL", "a.jpg", "b.png");
            Choose("PDF");
            // This is the path frmPreview writes to. It is deleted first so a file left from an
            // earlier run cannot pass the test.
            string l_strPreview = Path.GetDirectoryName(typeof(MainForm).Assembly.Location) + "\\Preview\\Preview.pdf";
            if (File.Exists(l_strPreview))
                File.Delete(l_strPreview);
            int l_iPages = -1;
            System.Windows.Forms.Timer l_objTimer = new System.Windows.Forms.Timer { Interval = 50 };
            DateTime l_dtEnd = DateTime.Now.AddSeconds(30);
            // The timer ticks on the UI thread while the click runs. Once the viewer shows a file
            // it records the page count and closes the preview. After 30 s it closes it anyway,
            // leaving -1.
            l_objTimer.Tick += (s, e) =>
            {
                frmPreview l_objPreview = Application.OpenForms.OfType<frmPreview>().FirstOrDefault();
                if (l_objPreview == null)
                    return;
                PDFView.PDFViewer l_objViewer = ProgramUi.Field<PDFView.PDFViewer>(l_objPreview, "pdfViewer1");
                // The viewer exists before it is added to the form, so the test also waits until
                // the form contains it.
                if (l_objViewer != null && l_objViewer.FileName != null && l_objPreview.Controls.Contains(l_objViewer))
                    l_iPages = ((FlowLayoutPanel)l_objViewer.Controls[0]).Controls.Count;
                if (l_iPages >= 0 || DateTime.Now > l_dtEnd)
                {
                    l_objTimer.Stop();
                    l_objPreview.Close();
                }
            };
            l_objTimer.Start();

            ProgramUi.Click(Screen, "btnpreview_Click");
            l_objTimer.Dispose();

            Assert.Equal(1, l_iPages);
            PdfReader l_objReader = Pdf(l_strPreview);
            Assert.Equal(1, l_objReader.NumberOfPages);
            l_objReader.Close();
            // The preview writes nothing to the destination.
            Assert.False(Directory.Exists(OutFolder()));
        }

        [Fact]
        public void Print_SendsThePdfToThePrinter_AndKeepsNoFile()
        {
            log4net.Appender.MemoryAppender l_objLog = new log4net.Appender.MemoryAppender();
            Open("FULL", "a.jpg");
            log4net.Config.BasicConfigurator.Configure(l_objLog);
            Control<RadioButton>("rdo_print").Checked = true;
            Choose("PDF");
            Control<ComboBox>("chk_pagesize").SelectedItem = "A3";

            Convert();

            // PaperSize is in hundredths of an inch: A3 is 11.69 x 16.54 in, giving 1169 x 1654.
            Assert.Contains(l_objLog.GetEvents(), e => e.RenderedMessage.StartsWith("Print (stand-in, no printer): file '" + OutPath("a.pdf") + "', 1 page(s)")
                && e.RenderedMessage.Contains("PaperSize=[PaperSize A3 Kind=Custom Height=1654 Width=1169]"));
            // the folder is removed; its files, named with "\\" beside it on Linux, are not in it to be deleted
            Assert.False(Directory.Exists(OutFolder()));
        }
    }
}
