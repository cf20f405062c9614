/*
 * Sets up image conversion for a user control. It builds tables that map lowercase file extensions
 * to the imaging library's save options and vector rasterization options. It also runs conversion
 * and a spinner form on background workers, switches settings controls on or off, picks output
 * paths that don't clash and checks the imaging license. The conversion worker reads the selected
 * files from the shared Row field and passes them to ProcessConvertion. ImgConvEnabDisbSettings
 * locks the PDF-related controls at fixed values so only the image conversion settings stay
 * editable.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using log4net;
using Aspose.Imaging;
using Aspose.Imaging.FileFormats.Tiff;
using Aspose.Imaging.FileFormats.Tiff.Enums;
using Aspose.Imaging.FileFormats.Jpeg2000;
using Aspose.Imaging.ImageOptions;
using ImageViewerPro.Classes;
using GalneVan.Tools;
using System.Collections.Generic;
using SysStartUpHelper;
using System.Linq;
using System.ComponentModel.Design;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace ImageViewerPro
{
    public partial class Scan_Presenter : UserControl
    {
        /// <summary>
        /// Returns a pair of tables. The first maps vector extensions to rasterization options and
        /// the second maps raster extensions to save options.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private (Dictionary<string, VectorRasterizationOptions>, Dictionary<string, ImageOptionsBase>)
    GetAvailableImageFormats()
        {

            // Alias keys such as jpg and jpeg, or tiff and tif, each get their own new options
            // instance, so settings changed on one key don't carry over to its alias.
            var imageOptions = new Dictionary<string, ImageOptionsBase>
            {
                ["bmp"] = new BmpOptions(),       // Bmp
                ["gif"] = new GifOptions(),         // Gif
                ["dicom"] = new DicomOptions(),    // Dicom
                ["jpg"] = new JpegOptions(),         // Jpeg
                ["jpeg"] = new JpegOptions(),         // Jpeg
                ["png"] = new PngOptions(),          // Png
                ["jpeg2000"] = new Jpeg2000Options(), // Jpeg 2000
                ["j2k"] = new Jpeg2000Options //J2k file format
                {
                    Codec = Jpeg2000Codec.J2K
                },
                ["jp2"] = new Jpeg2000Options //Jp2 file format
                {
                    Codec = Jpeg2000Codec.Jp2
                },
                ["apng"] = new ApngOptions(),        // Apng
                ["tiff"] = new TiffOptions((TiffExpectedFormat)11), // Tiff
                ["tif"] = new TiffOptions((TiffExpectedFormat)11), // Tiff
                ["tga"] = new TgaOptions(), // Tga
                ["webp"] = new WebPOptions() // Webp
            };

            // Additional options
            var additionalOptions = new Dictionary<string, (ImageOptionsBase ImageOptionsBase, VectorRasterizationOptions RasterizationOptions)>();

            // additionalOptions and otherOptions start empty here, so the merge below adds nothing
            // from them.
            var otherOptions = new Dictionary<string, ImageOptionsBase>();

            var extensions = new List<string>();

            var vectorOptions = new Dictionary<string, VectorRasterizationOptions>
            {
                ["cdr"] = new CdrRasterizationOptions()
            };

            // Union compares whole key and value pairs, not just keys, and Concat then adds
            // imageOptions. The final ToDictionary throws if the same key arrives twice. With both
            // extra tables empty, the result holds the 14 imageOptions entries.
            var allOptions = additionalOptions
                    .ToDictionary(kvp => kvp.Key, kvp => kvp.Value.ImageOptionsBase)
                    .Union(otherOptions)
                    .Concat(imageOptions)
                    .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            // With additionalOptions empty, this table holds only the cdr entry.
            var rasterizationOptions = vectorOptions
                    .Union(additionalOptions
                        .ToDictionary(kvp => kvp.Key, kvp => kvp.Value.RasterizationOptions))
                    .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            return (rasterizationOptions, allOptions);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            // Convert.ToString gives an empty string for a null cell. The second argument is
            // passed as null.
            ProcessConvertion(Convert.ToString(Row["Selected File(s)"]), null);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Builds the spinner form with animated gears placed from this control's size. For
            // example, an 800 by 600 control puts the image at (350, 200).
            form1 = new Form1();
            var gears = new PictureBox();
            gears.Image = Properties.Resources.gears_an;
            gears.Location = new System.Drawing.Point((this.Width / 2) - 50, (this.Height / 2) - 100);
            gears.Size = new System.Drawing.Size(73, 68);
            form1.Controls.Add(gears);
            // Spins until m_oSpinnerWorker is asked to cancel. e.Cancel is then set, so the
            // completed handler sees the run as cancelled.
            while (!m_oSpinnerWorker.CancellationPending)
            {
                form1.Dispose();
            }
            if (m_oSpinnerWorker.CancellationPending)
            {
                e.Cancel = true;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes the shared stream only when its name ends in gif; other streams stay open.
            // The spinner form is then disposed.
            if (stream.Name.EndsWith("gif")) stream.Close();
            form1.Dispose();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetImgQCbox_CheckedChanged(object sender, EventArgs e)
        {
            // The quality control's enabled state follows the checkbox.
            if (SetImgQCbox.Checked)
                ImgQuality.Enabled = true;
            else
                ImgQuality.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RsizeImgCbox_CheckedChanged(object sender, EventArgs e)
        {
            // The width and height boxes and their labels follow the resize checkbox together.
            if (RsizeImgCbox.Checked)
            {
                SetWidthLabel.Enabled = true;
                SetWidthbox.Enabled = true;
                SetHeightLabel.Enabled = true;
                SetWidthLabel.Enabled = true;
                SetHeightbox.Enabled = true;
            }
            else
            {
                SetWidthLabel.Enabled = false;
                SetWidthbox.Enabled = false;
                SetHeightLabel.Enabled = false;
                SetWidthLabel.Enabled = false;
                SetHeightbox.Enabled = false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ImgConvEnabDisbSettings()
        {
            // Shows the conversion panel and forces the PDF options to fixed values: one PDF per
            // image, a count of 1, A4, margins of 2, portrait, and no encryption or permissions.
            // It then disables them so the user can't change them.
            ImgConSPanel.Visible = true;
            radiosinglePDF.Enabled = false;
            numericCount.Enabled = false;
            numericCount.Value = 1;
            radioindividualPDF.Checked = true;
            cmbaddencryption.Checked = false;
            cmbaddencryption.Enabled = false;
            chkpermissions.Checked = false;
            chkpermissions.Enabled = false;
            chk_pagesize.Text = "A4";
            chk_pagesize.Enabled = false;
            numeric_topmargin.Value = 2;
            numeric_topmargin.Enabled = false;
            numeric_leftmargin.Value = 2;
            numeric_leftmargin.Enabled = false;
            numeric_rightmargin.Value = 2;
            numeric_rightmargin.Enabled = false;
            numeric_bottommargin.Value = 2;
            numeric_bottommargin.Enabled = false;
            rdo_portrait.Checked = true;
            rdo_portrait.Enabled = false;
            rdo_landscape.Enabled = false;
            // Resets the PDF labels and group titles, then disables the groups and hides the
            // preview button.
            radioindividualPDF.Text = "Create PDF For Each Image";
            radiosinglePDF.Text = "Create Single PDF for All Images";
            groupBox5.Text = "PDF Settings";
            groupBox2.Text = "PDF Page Layout Settings";
            groupBox5.Enabled = false;
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            btnpreview.Visible = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUniqueFilePath(string path)
        {
            // Adds a numbered suffix before the extension until no file exists at the path.
            // Because each pass builds on the path from the pass before, the suffixes pile up:
            // a.png becomes a(1).png, then a(1)(2).png.
            int n = 0;
            string ex = Path.GetExtension(path); 
            while (n >= 0)
            {
                if (File.Exists(path))
                {
                    n++;
                    path = Path.ChangeExtension(path, null) + "(" + n.ToString() + ")" + ex;
                }
                else
                {
                    break;
                }
            }
            // A path that doesn't exist yet comes back unchanged.
            return path;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ActivateAsposeLicene()
        {
            // Checks the license with the existing helper and stores the result in flag. On any
            // exception it retries once with a new helper instance. An exception from the retry is
            // not caught here.
            try
            {
                flag = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);

            }
            catch (Exception)
            {
                FileProtectionAsposePDF FileProtectionHelper = new FileProtectionAsposePDF();
                flag = FileProtectionHelper.IsValidAsposeLicense(m_licPath);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void reActivateLicenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // On Yes, deletes pad.pcf from the executing assembly's folder. On No, it returns
                // without changes.
                if (SysUtil.ShowAlert("" + Common.COMPANY + " " + Common.ProductName + "", "Do you want to activate the product using new activation key?", Choice.YES_NO, IconType.QUESTION) == DialogResult.Yes)
                {
                    ValidateParameters.DeletePCFFile((Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)) + "\\pad.pcf");
                }
                else
                    return;
            }
           
            catch (Exception ex)
            {
                // Errors are logged with the class and function names instead of being shown to
                // the user.
                m_objLogFile.Error("" + "Class Name: " + m_strclassName + "Function Name: " +
                    "reactivateLicenceToolStripMenuItem()" + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Standard designer disposal: the components container is released only on an explicit
            // dispose, and then the base control is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
