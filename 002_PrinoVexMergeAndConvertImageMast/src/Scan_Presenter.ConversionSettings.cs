/*
 * Shows and converts the images listed in the file grid. Stepping forward loads the next file into
 * a scrollable preview, trying ImageMagick for HEIC and GDI+ for other files, then an
 * Aspose.Imaging jpg copy in a Converted folder beside the executable, then Base64 text. Other
 * handlers toggle the password inputs, reset layout and output controls when the target format
 * changes, and start conversion or preview runs. ProcessConvertion does two jobs, chosen by
 * Common.ConvertCall: false makes preview jpg copies recorded in ConvertdFiles, and true saves to
 * DestPath in Common.ConversionType. The shared stream, f_MemoryStream, IsBase64File and flag
 * fields carry open handles and license state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ImageViewerPro.Classes;
using ImageMagick;
using Paloma;
using Aspose.Imaging;
using Aspose.Imaging.ImageOptions;
using System.Runtime.CompilerServices;

namespace ImageViewerPro
{
    public partial class Scan_Presenter : UserControl
    {
        /// <summary>
        /// Button for file navigation and proceed for next
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysnext_Click(object sender, EventArgs e)
        {
            Common.StramEmpty = false;
            Bitmap img = null;
            
            try
            {
                // The stream from the previous preview is closed first so its file is released
                // before another one is opened. A GIF keeps its stream open after display because
                // a GDI+ image built straight from a stream needs that stream for as long as the
                // image is in use.
                if (stream != null)
                    stream.Close();
                // PreNext only advances while it is below the last row index, so on the final row
                // it stays where it is. While Common.isFirst is set, the click shows the current
                // row without advancing and then clears the flag. Example: with 3 rows, PreNext 1
                // and isFirst false, PreNext becomes 2, and a further click leaves it at 2.
                if (Common.PreNext < gv_Files.Rows.Count - 1)
                {
                    if (!Common.isFirst)
                    {
                        Common.PreNext++;
                    }
                    Common.isFirst = false;
                }
                // Removes whatever preview panel sits in cell (0,0) so that only one preview is
                // shown at a time.
                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                // The counter is 1-based, so PreNext 2 with 3 rows shows "3/3". With a single row
                // the index is forced to 0 and the label is left unchanged.
                if (gv_Files.Rows.Count > 1)
                    lblimagecount.Text = (Common.PreNext + 1).ToString() + "/"
                        + gv_Files.Rows.Count.ToString();
                else if (gv_Files.Rows.Count == 1)
                    Common.PreNext = 0;

                PictureBox pctrbox = new PictureBox();
                try
                {
                    // The extension test is case-sensitive and matches only the spellings .heic
                    // and .HEIC. Any other spelling takes the GDI+ branch below.
                    if (Path.GetExtension(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()) == ".heic"
                        || Path.GetExtension(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()) == ".HEIC")
                    {
                        // GDI+ cannot read HEIC, so ImageMagick decodes the file and writes it as
                        // a JPEG into memory for GDI+ to read back.
                        using (ImageMagick.MagickImage image = new ImageMagick.MagickImage(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()))
                        {
                            using (MemoryStream ms = new MemoryStream())
                            {
                                image.Write(ms, MagickFormat.Jpg);
                                // The displayed bitmap is a copy of a temporary one, so it stays
                                // valid after the memory stream is disposed when the using block
                                // ends.
                                using (Bitmap decoded = new Bitmap(ms)) img = new Bitmap(decoded);
                                pctrbox.Image = img;
                                ms.Dispose();
                            }
                            image.Dispose();
                        }
                        // Marks the preview as not coming from Base64 text. btnconvert_Click uses
                        // this to choose between closing stream and closing f_MemoryStream.
                        IsBase64File = false;
                    }
                    else
                    {
                        // The stream is kept in the shared field so that the next navigation or a
                        // conversion run can close it.
                        stream = new FileStream(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString(), FileMode.Open, FileAccess.Read);
                        // GIFs are shown straight from the stream so their frames are kept. Other
                        // formats are copied into a new Bitmap, which lets the stream be closed on
                        // the next line.
                        pctrbox.Image = gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString().EndsWith(".gif") ? System.Drawing.Image.FromStream(stream) : new Bitmap(System.Drawing.Image.FromStream(stream));

                        if (!gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString().EndsWith(".gif"))
                            stream.Close();
                    }
                }
                catch (Exception)
                {
                    // Any load failure lands here. The stream is closed before the converter runs
                    // so the source file is not held open during conversion.
                    if (stream != null)
                        stream.Close();
                    // flag caches a passed license check, so the check runs only until it first
                    // succeeds. If the check throws, it is retried once with a fresh
                    // FileProtectionAsposePDF. A second throw goes to the outer catch, which logs
                    // it and leaves the preview cell empty.
                    if (!flag)
                    {
                        try
                        {
                            m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
                            flag = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                        }
                        catch (Exception)
                        {
                            FileProtectionAsposePDF fpap = new FileProtectionAsposePDF();
                            flag = fpap.IsValidAsposeLicense(m_licPath);
                        }
                    }
                    // With a valid license the file is converted to a jpg copy. ProcessConvertion
                    // does this only while Common.ConvertCall is false; otherwise it may save
                    // nothing for the preview.
                    if (flag)
                    {
                        ProcessConvertion(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString(), null);
                    }
                   
                    // A converted copy is looked up by the original file path, the same key
                    // ProcessConvertion uses when it records an output. If one exists it is shown
                    // instead of the original file.
                    if (ConvertdFiles.ContainsKey(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()))
                    {
                        string convertedOutpath = null;
                        if (ConvertdFiles.ContainsKey(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()))
                        {

                            bool isVal = ConvertdFiles.TryGetValue(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString(), out convertedOutpath);
                            if (isVal)
                            {
                                // The copy is opened through the shared stream. The Bitmap copy
                                // lets the stream be closed unless the converted path ends in
                                // .gif.
                                stream = new FileStream(convertedOutpath, FileMode.Open, FileAccess.Read);
                                pctrbox.Image = new Bitmap(System.Drawing.Image.FromStream(stream));

                                if (!convertedOutpath.EndsWith(".gif"))
                                    stream.Close();
                            }
                        }
                    }
                }
                // Runs for every file after the steps above: the whole file is read as text and
                // decoded from Base64. Content that is not valid Base64 makes the decode throw, so
                // only a log line is written and the earlier preview stays. A real Base64 text
                // file replaces the preview with its decoded image.
                try
                {
                    string myData = File.ReadAllText(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString());
                    // Convert to binary..
                    Byte[] b = Convert.FromBase64String(myData);
                    using (var ms1 = new MemoryStream(b))
                    {
                        // The Bitmap copy is made inside the using block so that the image
                        // outlives ms1.
                        pctrbox.Image = new Bitmap(System.Drawing.Image.FromStream(ms1));
                    }
                }
                catch (Exception ex1)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: btn_merge_Click()" + ex1?.ToString());
                }
                // When the second cell holds "0", the picture box is built but never added. The
                // preview cell then stays empty after the removal above.
                if (gv_Files.Rows[Common.PreNext].Cells[1].Value.ToString() != "0")
                {
                    // AutoSize makes the picture box match the image's full pixel size. The fixed
                    // 951 by 385 panel has AutoScroll on, so larger images get scroll bars instead
                    // of being cut off.
                    pctrbox.SizeMode = PictureBoxSizeMode.AutoSize;
                    Panel panel_preview = new Panel();
                    panel_preview.Size = new System.Drawing.Size(951, 385);
                    panel_preview.Location = new System.Drawing.Point(0, 0);
                    panel_preview.AutoScroll = true;
                    panel_preview.Controls.Add(pctrbox);
                    tableLayoutPanel1.Controls.Add(panel_preview, 0, 0);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name : sysnext_Click()"
                    + ex?.ToString());
            }
        }
        /// <summary>
        /// Keeps the user password box in step with the encryption check box and copies the choice
        /// into Common.isUserPassword. When checked, the box is enabled, focused and masked with
        /// '*'. When cleared, it is disabled, its text is replaced by a grey placeholder, and
        /// masking is turned off with '\0' so the placeholder reads as plain text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbaddencryption_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbaddencryption.Checked)
                {
                    Common.isUserPassword = true;
                    txtUserPassword.Enabled = true;
                    txtUserPassword.Focus();
                    txtUserPassword.PasswordChar = '*';
                }

                else
                {
                    Common.isUserPassword = false;
                    txtUserPassword.Enabled = false;
                    txtUserPassword.Text = null;
                    txtUserPassword.Text = "Enter Password Here";
                    txtUserPassword.ForeColor = System.Drawing.Color.Gray;
                    txtUserPassword.PasswordChar = '\0';
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: radio_print_CheckedChanged()" + ex?.ToString());
            }

        }      
        /// <summary>
        /// Starts a conversion run. setCommonSettings(false) acts as a gate, and a false result
        /// returns before any state changes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnconvert_Click(object sender, EventArgs e)
        {

            try
            {
                if (!setCommonSettings(false))
                    return;

                Common.Preview = false;
                // Switches to the tab at index 3, the fourth tab, before the run begins.
                tabControl_split_merge.SelectedIndex = 3;               

                // Closes whichever preview source is open, the file stream or the Base64 memory
                // stream, so the conversion does not compete with a handle kept from previewing.
                if (!IsBase64File)
                {
                    if (stream != null)
                    {
                        stream.Close();
                    }
                }
                else
                {
                    if (f_MemoryStream != null)
                    {
                        f_MemoryStream.Close();
                    }
                }

                // Each path in gifimageList goes through ProcessConvertion with whatever
                // Common.ConvertCall holds at this point. When it is false, this writes jpg copies
                // into the Converted folder. ActivateAsposeLicene runs only while flag is still
                // false.
                foreach (string keyVal in gifimageList)
                {
                    if (!flag)
                        ActivateAsposeLicene();
                    ProcessConvertion(keyVal, null);
                }

                // ConvertCall is set before StartConversion so that any later ProcessConvertion
                // call takes the save-to-DestPath branch instead of the preview-copy branch.
                Common.ConvertCall = true;
                StartConversion();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name : sysButton2_Click()"
                    + ex?.ToString());
            }
        }

        /// <summary>
        /// Opens the modal preview dialog with the first grid row, plus the second row when there
        /// are at least two. On an empty grid, Rows[0] throws, the catch logs it, and no dialog
        /// appears.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnpreview_Click(object sender, EventArgs e)
        {
            try
            {
                m_objLogFile.Error("Inside btn Preview Click");
                frmPreview frmpreview = new frmPreview();
                frmpreview.Text = Common.AppName + " " + Common.APPVERSION;
                frmpreview.row = gv_Files.Rows[0];

                if (gv_Files.Rows.Count > 1)
                    frmpreview.row1 = gv_Files.Rows[1];

                // The settings check runs after the rows are attached, and a false result skips
                // the dialog. Common.Preview is set true here, and btnconvert_Click sets it back
                // to false.
                if (!setCommonSettings(true))
                    return;
                Common.Preview = true;
                frmpreview.ShowDialog();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name : btnpreview_Click()"
                    + ex?.ToString());
            }

        }

        /// <summary>
        /// Swallows the Delete key so the page size text cannot be erased from the keyboard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_pagesize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }

        /// <summary>
        /// Marks every typed character as handled, so a page size can only be picked from the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_pagesize_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Stores the chosen page size name in Common.PageSize. A null SelectedItem makes ToString
        /// throw, and only a log line is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chk_pagesize_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Common.PageSize = chk_pagesize.SelectedItem.ToString();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name : chk_pagesize_SelectedIndexChanged()"
                    + ex?.ToString());
            }
        }

        /// <summary>
        /// Common.isOrientation follows the landscape button: true while it is checked, false
        /// otherwise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdo_landscape_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_landscape.Checked)
                    Common.isOrientation = true;
                else
                    Common.isOrientation = false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name : rdo_landscape_CheckedChanged()"
                    + ex?.ToString());
            }
        }
        /// <summary>
        /// Resets the settings groups to defaults for the chosen target format. Each format has its
        /// own block, matched by exact, case-sensitive text, and any text without a block leaves
        /// the controls unchanged. Document formats keep the one-per-image or single-file choice,
        /// HTML and TEXT(Base64) disable the page layout group, and raster formats go through
        /// ImgConvEnabDisbSettings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbconversiontype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // PDF is the only block that enables encryption, permissions and the preview
                // button. Its margins default to 0, while the other blocks set them to 2.
                if (cmbconversiontype.Text.Equals("PDF"))
                {
                    ImgConSPanel.Visible = false;
                    groupBox5.Enabled = true;
                    groupBox5.Visible = true;
                    // Per-image output is selected first, so numericCount starts disabled at 1 and
                    // only becomes editable once the single-file option is chosen.
                    radioindividualPDF.Checked = true;
                    numericCount.Enabled = false;
                    radiosinglePDF.Enabled = true;
                    numericCount.Value = 1;
                    radioindividualPDF.Text = "Create PDF For Each Image";
                    radiosinglePDF.Text = "Create Single PDF for All Images";
                    groupBox5.Text = "PDF Settings";

                    groupBox1.Enabled = true;
                    groupBox1.Visible = true;
                    cmbaddencryption.Enabled = true;
                    chkpermissions.Enabled = true;
                    cmbaddencryption.Checked = false;
                    chkpermissions.Checked = false;

                    groupBox2.Enabled = true;
                    groupBox2.Text = "PDF Page Layout Settings";
                    chk_pagesize.Text = "A4";
                    chk_pagesize.Enabled = true;
                    numeric_topmargin.Value = 0;
                    numeric_topmargin.Enabled = true;
                    numeric_leftmargin.Value = 0;
                    numeric_leftmargin.Enabled = true;
                    numeric_rightmargin.Value = 0;
                    numeric_rightmargin.Enabled = true;
                    numeric_bottommargin.Value = 0;
                    numeric_bottommargin.Enabled = true;
                    rdo_portrait.Checked = true;
                    rdo_portrait.Enabled = true;
                    rdo_landscape.Enabled = true;
                    btnpreview.Visible = true;
                    ImgConSPanel.Visible = false;
                }
                // DOC and DOCX share one block, and each label picks Doc or Docx wording from the
                // exact combo text.
                if (cmbconversiontype.Text.Equals("DOC") || cmbconversiontype.Text.Equals("DOCX"))
                {
                    ImgConSPanel.Visible = false;
                    groupBox5.Enabled = true;
                    radioindividualPDF.Checked = true;
                    radioindividualPDF.Enabled = true;
                    radiosinglePDF.Enabled = true;
                    numericCount.Enabled = false;
                    numericCount.Value = 1;
                    if (cmbconversiontype.Text.Equals("DOC"))
                        radioindividualPDF.Text = "Create Doc For Each Image";
                    else
                        radioindividualPDF.Text = "Create Docx For Each Image";
                    if (cmbconversiontype.Text.Equals("DOC"))
                        radiosinglePDF.Text = "Create Single Doc for All Images";
                    else
                        radiosinglePDF.Text = "Create Single Docx for All Images";
                    if (cmbconversiontype.Text.Equals("DOC"))
                        groupBox5.Text = "Doc Settings";
                    else
                        groupBox5.Text = "Docx Settings";
                    ImgConSPanel.Visible = false;
                    // Unchecking encryption and permissions also runs their CheckedChanged
                    // handlers if they were checked. That clears the Common password flags and
                    // restores the placeholders.
                    groupBox1.Enabled = false;
                    cmbaddencryption.Enabled = false;
                    chkpermissions.Enabled = false;
                    cmbaddencryption.Checked = false;
                    chkpermissions.Checked = false;
                    if (cmbconversiontype.Text.Equals("DOC"))
                        groupBox2.Text = "Doc Page Layout Settings";
                    else
                        groupBox2.Text = "Docx Page Layout Settings";
                    groupBox2.Enabled = true;
                    chk_pagesize.Text = "A4";
                    chk_pagesize.Enabled = true;
                    numeric_topmargin.Value = 2;
                    numeric_topmargin.Enabled = true;
                    numeric_leftmargin.Value = 2;
                    numeric_leftmargin.Enabled = true;
                    numeric_rightmargin.Value = 2;
                    numeric_rightmargin.Enabled = true;
                    numeric_bottommargin.Value = 2;
                    numeric_bottommargin.Enabled = true;
                    rdo_portrait.Checked = true;
                    rdo_portrait.Enabled = true;
                    rdo_landscape.Enabled = true;
                    btnpreview.Visible = false;
                    ImgConSPanel.Visible = false;
                }
                // HTML keeps the per-image or single-file choice but disables the whole layout
                // group. Page size, margins and orientation are still reset so stale values are
                // not carried over.
                if (cmbconversiontype.Text.Equals("HTML"))
                {
                    ImgConSPanel.Visible = false;
                    groupBox5.Enabled = true;
                    radioindividualPDF.Checked = true;
                    radiosinglePDF.Enabled = true;
                    numericCount.Enabled = false;
                    numericCount.Value = 1;
                    radioindividualPDF.Text = "Create HTML For Each Image";
                    radiosinglePDF.Text = "Create Single HTML for All Images";
                    groupBox5.Text = "HTML Settings";

                    groupBox1.Enabled = false;
                    cmbaddencryption.Enabled = false;
                    chkpermissions.Enabled = false;
                    cmbaddencryption.Checked = false;
                    chkpermissions.Checked = false;

                    groupBox2.Enabled = false;
                    groupBox2.Text = "PDF Page Layout Settings";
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
                    btnpreview.Visible = false;
                    ImgConSPanel.Visible = false;
                }

                // TEXT(Base64) allows only one output per image. The single-file option and all
                // three groups are disabled, and the labels return to their PDF wording.
                if (cmbconversiontype.Text.Equals("TEXT(Base64)"))
                {
                    ImgConSPanel.Visible = false;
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
                    radioindividualPDF.Text = "Create PDF For Each Image";
                    radiosinglePDF.Text = "Create Single PDF for All Images";
                    groupBox5.Text = "PDF Settings";
                    groupBox2.Text = "PDF Page Layout Settings";
                    groupBox5.Enabled = false;
                    groupBox1.Enabled = false;
                    groupBox2.Enabled = false;
                    btnpreview.Visible = false;
                    ImgConSPanel.Visible = false;

                }

                // Raster targets share the settings from ImgConvEnabDisbSettings. Quality controls
                // are then enabled only for JPG, JPEG and WEBP, which are the save paths in
                // ProcessConvertion that read ImgQuality.
                if (cmbconversiontype.Text.Equals("JPG") || cmbconversiontype.Text.Equals("JPEG")
                    || cmbconversiontype.Text.Equals("PNG") || cmbconversiontype.Text.Equals("APNG")
                    || cmbconversiontype.Text.Equals("BMP") || cmbconversiontype.Text.Equals("WEBP") || cmbconversiontype.Text.Equals("GIF")
                    || cmbconversiontype.Text.Equals("TIFF") || cmbconversiontype.Text.Equals("TIF") || cmbconversiontype.Text.Equals("TGA")
                    || cmbconversiontype.Text.Equals("JPEG2000(J2K)") || cmbconversiontype.Text.Equals("JPEG2000(JP2)"))
                {
                    ImgConvEnabDisbSettings();
                    if (cmbconversiontype.Text.Equals("JPG")
                    || cmbconversiontype.Text.Equals("JPEG") || cmbconversiontype.Text.Equals("WEBP"))
                    {
                        SetImgQCbox.Enabled = true;
                        ImgQuality.Enabled = true;
                    }
                }
                // HEIC also enables quality, which ProcessHEICConversion reads from the same check
                // box and value.
                if (cmbconversiontype.Text.Equals("HEIC"))
                {
                    ImgConvEnabDisbSettings();
                    SetImgQCbox.Enabled = true;
                    ImgQuality.Enabled = true;
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name : ChkPermissionPass_CheckedChanged()"
                    + ex?.ToString());
            }
        }

        /// <summary>
        /// Enables the count only for single-file output in a format other than HTML. In every
        /// other case the count is disabled and reset to 1, so stale counts are not carried into a
        /// per-image run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void radiosinglePDF_CheckedChanged(object sender, EventArgs e)
        {
            if (radiosinglePDF.Checked)
            {
                if (!cmbconversiontype.Text.Equals("HTML"))
                    numericCount.Enabled = true;
                else
                {
                    numericCount.Enabled = false;
                    numericCount.Value = 1;
                }
            }
            else
            {
                numericCount.Enabled = false;
                numericCount.Value = 1;
            }

        }

        /// <summary>
        /// Works like the encryption toggle, but for the permission password box and
        /// Common.isPermissionPass, with the same masking and grey placeholder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkpermissions_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkpermissions.Checked)
                {
                    Common.isPermissionPass = true;
                    txtPermissionPass.Enabled = true;
                    txtPermissionPass.Focus();
                    txtPermissionPass.PasswordChar = '*';
                }

                else
                {
                    Common.isPermissionPass = false;
                    txtPermissionPass.Text = null;
                    txtPermissionPass.Enabled = false;
                    txtPermissionPass.Text = "Enter Password Here";
                    txtPermissionPass.ForeColor = System.Drawing.Color.Gray;
                    txtPermissionPass.PasswordChar = '\0';
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: radio_print_CheckedChanged()" + ex?.ToString());
            }
        }
        /// <summary>
        /// As with the page size box, Delete is swallowed here and the KeyPress handler swallows
        /// typed characters, so a format can only be picked from the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbconversiontype_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                e.Handled = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbconversiontype_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }    
        /// <summary>
        /// Applies the quality and resize settings to an ImageMagick image in place and returns the
        /// same instance. With both boxes unchecked, the image comes back unchanged. ImageMagick's
        /// Resize fits the image within the given width and height while keeping its aspect ratio,
        /// so the result can be smaller than the box on one side.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MagickImage ProcessHEICConversion(MagickImage image)
        {
            if (SetImgQCbox.Checked)
                image.Quality = (uint)decimal.ToInt32(ImgQuality.Value);
            if (RsizeImgCbox.Checked)
            {
                image.Resize((uint)decimal.ToInt32(SetWidthbox.Value), (uint)decimal.ToInt32(SetHeightbox.Value));
            }
            return image;
        }
        /// <summary>
        /// Converts one source file with Aspose.Imaging by looping over every pair of rasterization
        /// entry and save format from GetAvailableImageFormats. With ConvertCall false, only the
        /// jpg pair acts and writes a preview copy. With ConvertCall true, only the format equal to
        /// the lower-cased Common.ConversionType acts and writes to DestPath. Every other pair does
        /// nothing, and load or save errors inside the branches are logged rather than thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public  void ProcessConvertion(string p_source, string DestPath)
        {

            string fileName = p_source;
            // The first map gives vector rasterization options by extension, and the second gives
            // raster save options by extension. The inner loop runs in full once for each vector
            // entry.
            var (extensionToOptionsVectorMap, extensionToOptionsMap) = GetAvailableImageFormats();

            foreach (KeyValuePair<string, VectorRasterizationOptions> rasterizationType in extensionToOptionsVectorMap)
            {
                string extension = rasterizationType.Key;
                string sourceFileName = fileName;
                foreach (KeyValuePair<string, ImageOptionsBase> saveType in extensionToOptionsMap)
                {
                    // Preview-copy branch: it acts for the jpg save type only while ConvertCall is
                    // false. Because the inner loop repeats for every vector entry, this branch
                    // can run more than once for the same source.
                    if (saveType.Key.Equals("jpg") && Common.ConvertCall == false)
                    {
                        // The Converted folder sits beside the running assembly and is created on
                        // first use. Errors creating it are outside the try blocks and reach the
                        // caller.
                        string tempDrectoryPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Converted";

                        if (!Directory.Exists(tempDrectoryPath))
                        {
                            Directory.CreateDirectory(tempDrectoryPath);
                        }

                        // The output name is the source's base name plus ".jpg", passed through
                        // GetUniqueFilePath. For example, a.cdr becomes Converted\a.jpg before
                        // GetUniqueFilePath is applied.
                        tempDrectoryPath = tempDrectoryPath + "\\" + Path.GetFileNameWithoutExtension(fileName) + "." + saveType.Key;
                        tempDrectoryPath = GetUniqueFilePath(tempDrectoryPath);
                        try
                        {
                            using (Aspose.Imaging.Image image = Aspose.Imaging.Image.Load(sourceFileName))
                            {
                                // The save options are cloned before use. A vector source also
                                // gets rasterization options whose page matches the image, so an
                                // 800 by 600 drawing renders onto an 800 by 600 page.
                                ImageOptionsBase convertedImageOptions = saveType.Value.Clone();
                                if (image is VectorImage)
                                {
                                    VectorRasterizationOptions rasterizationOptions = rasterizationType.Value;
                                    rasterizationOptions.PageWidth = image.Width;
                                    rasterizationOptions.PageHeight = image.Height;
                                    convertedImageOptions.VectorRasterizationOptions = rasterizationOptions;
                                }

                                try
                                {
                                    image.Save(tempDrectoryPath, convertedImageOptions);
                                    // Only the first output recorded for a source is kept. Later
                                    // passes for the same path still save a file, but
                                    // ConvertdFiles keeps the earlier entry.
                                    if (!ConvertdFiles.ContainsKey(p_source))
                                        ConvertdFiles.Add(p_source, tempDrectoryPath);

                                }
                                catch (Exception e)
                                {
                                    m_objLogFile.Error("Class Name: " + m_strclassName + "Error Msg: " + e?.ToString());
                                }

                                if (!image.Disposed)
                                    image.Dispose();
                            }
                        }
                        catch (Exception tempEx)
                        {
                            try
                            {
                                Bitmap disImage = TargaImage.LoadTargaImage(p_source);

                                // get  file path
                                string savepath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Converted\\";
                                
                                // get file name
                                string fname = Path.GetFileName(p_source + ".jpg");
                                
                                string p_target = savepath + fname;

                                try
                                {
                                    disImage.Save(p_target);
                                    if (!ConvertdFiles.ContainsKey(p_source))
                                        ConvertdFiles.Add(p_source, p_target);

                                }
                                catch (Exception)
                                {
                                    m_objLogFile.Error("Class Name: " + m_strclassName + "Error Msg: " + tempEx?.ToString());
                                }
                                disImage.Dispose();
                            }
                            catch (Exception targaEx)
                            {
                                m_objLogFile.Error("Class Name: " + m_strclassName + "Error Msg: " + targaEx?.ToString());
                            }
                        }
                    }
                    else if (Common.ConvertCall)
                    {
                        try
                        {
                            Aspose.Imaging.Image bmp = null;
                            MemoryStream ptMemoryStream = null;

                            if (saveType.Key.Equals(Common.ConversionType.ToLower()))
                            {
                                DestPath = GetUniqueFilePath(DestPath + "." + saveType.Key);

                                // In demo mode the image goes through MergeProcess.ImageToBase64
                                // and is decoded back into f_MemoryStream, the shared stream that
                                // btnconvert_Click closes on a later run.
                                if (Common.IsDemo)
                                {

                                    MergeProcess MergeProcessObj = new MergeProcess();
                                    string myData = MergeProcessObj.ImageToBase64(p_source);

                                    // Convert binary to memoryStream..
                                    byte[] b = Convert.FromBase64String(myData);
                                    f_MemoryStream = new MemoryStream(b);
                                    bmp = Aspose.Imaging.Image.Load(f_MemoryStream);

                                    MergeProcessObj = null;
                                }

                                // A .txt source outside demo mode is treated as Base64 text of an
                                // image and is decoded into a local stream.
                                if (fileName.EndsWith(".txt") && !Common.IsDemo)
                                {
                                    string myData = File.ReadAllText(fileName);
                                    byte[] b = Convert.FromBase64String(myData);
                                    ptMemoryStream = new MemoryStream(b);
                                    bmp = Aspose.Imaging.Image.Load(ptMemoryStream);
                                }
                                

                                // Outside demo mode, any source not read as text goes through a
                                // Base64 round trip. Files whose extension is exactly .heic,
                                // .HEIC, .ico or .ICO are first turned into a PNG by
                                // ConvertHeicToPng.
                                if (ptMemoryStream == null && !Common.IsDemo)
                                {
                                    // HEIC conversion method is called for HEIC & ICO
                                    string fileExtension = Path.GetExtension(p_source);
                                    MergeProcess MergeProcessObj = new MergeProcess();
                                    
                                    if (fileExtension == ".heic" || fileExtension == ".HEIC" || fileExtension == ".ico" || fileExtension == ".ICO")
                                    {
                                        string convertedPng = MergeProcessObj.ConvertHeicToPng(p_source);
                                        string myData = MergeProcessObj.ImageToBase64(convertedPng);
                                        // Convert to binary..
                                        byte[] b = Convert.FromBase64String(myData);
                                        f_MemoryStream = new MemoryStream(b);
                                        bmp = Aspose.Imaging.Image.Load(f_MemoryStream);
                                        MergeProcessObj = null;
                                    }
                                    else
                                    {
                                        string myData = MergeProcessObj.ImageToBase64(p_source);
                                        // Convert binary to memoryStream..
                                        byte[] b = Convert.FromBase64String(myData);
                                        f_MemoryStream = new MemoryStream(b);
                                        bmp = Aspose.Imaging.Image.Load(f_MemoryStream);
                                        MergeProcessObj = null;
                                    }
                                    
                                }
                                // JPEG and WEBP get fresh option objects so their quality can be
                                // set from ImgQuality. In every branch, the resize setting changes
                                // the loaded image in place just before it is saved.
                                if (saveType.Key.Equals("jpeg") || saveType.Key.Equals("jpg"))
                                {
                                    JpegOptions jp2Options = new JpegOptions();
                                    if (SetImgQCbox.Checked)
                                        jp2Options.Quality = decimal.ToInt32(ImgQuality.Value);
                                    if (RsizeImgCbox.Checked)
                                    {
                                        bmp.Resize(decimal.ToInt32(SetWidthbox.Value), decimal.ToInt32(SetHeightbox.Value));
                                    }
                                    bmp.Save(DestPath, jp2Options);
                                }
                                else if (saveType.Key.Equals("webp"))
                                {
                                    WebPOptions webp = new WebPOptions();
                                    if (SetImgQCbox.Checked)
                                        webp.Quality = decimal.ToInt32(ImgQuality.Value);
                                    if (RsizeImgCbox.Checked)
                                    {
                                        bmp.Resize(decimal.ToInt32(SetWidthbox.Value), decimal.ToInt32(SetHeightbox.Value));
                                    }
                                    bmp.Save(DestPath, webp);
                                }
                                else
                                {
                                    ImageOptionsBase convertedImageOptions = saveType.Value.Clone();
                                    if (RsizeImgCbox.Checked)
                                    {
                                        bmp.Resize(decimal.ToInt32(SetWidthbox.Value), decimal.ToInt32(SetHeightbox.Value));
                                    }
                                    // GIF is saved with the single-argument Save, while the other
                                    // formats use their cloned options from the map.
                                    if (saveType.Key.Equals("gif"))
                                        bmp.Save(DestPath);
                                    else
                                        bmp.Save(DestPath, convertedImageOptions);
                                }
                                if (!bmp.Disposed)
                                    bmp.Dispose();
                            }
                        }
                        catch (Exception e1)
                        {
                            m_objLogFile.Error("Class Name: " + m_strclassName + "Error Msg: " + e1?.ToString());
                        }
                    }
                }
            }

        }
    }
}
