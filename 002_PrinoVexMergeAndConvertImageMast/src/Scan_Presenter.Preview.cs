/*
 * Handles the preview and reorder steps of the image merge-and-convert screen: it moves a grid row
 * down, copies the option controls into the shared Common settings, switches between the wizard
 * tabs, and shows the first, last or previous file of gv_Files in a scrollable picture box. The
 * file list lives in m_objDataTable and is shown in gv_Files; Common.CurrentIndex holds the
 * clicked row and Common.PreNext the previewed row. Each preview tries sources in a fixed order:
 * HEIC decoded by ImageMagick, then a direct decode, then a converted copy recorded in
 * ConvertdFiles, and last the file read as Base64 text. ProcessConvertion produces converted
 * copies, and only after a license check whose result is cached in flag. The class-level stream
 * field carries an open file stream from one preview call to the next, so a GIF image stays
 * readable until the next preview replaces it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalneVan.Tools;
using log4net;
using System.Runtime.CompilerServices;
using ImageViewerPro.Classes;
using System.Drawing.Imaging;
using ImageMagick;

namespace ImageViewerPro
{
    public partial class Scan_Presenter : UserControl
    {
        /// <summary>
        /// Moves the single selected file one place down. It removes the row from m_objDataTable
        /// and inserts a rebuilt copy one index lower, then selects gv_Files.Rows[rowid + 1], so it
        /// relies on the grid listing the table's rows in the same order. Example: with rows 0 to 3
        /// and row 1 selected, row 1 is removed, the copy goes in at index 2, row 2 is selected and
        /// Common.CurrentIndex becomes 2. Any exception is only logged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton_movedown_Click(object sender, EventArgs e)
        {
            try
            {
                //if more than 1 item was selected then return
                if (gv_Files.SelectedRows.Count > 1)
                {
                    // Several selected rows are rejected, because only one row index is moved per
                    // click.
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please select only one item.", Choice.Ok, IconType.Warning);
                    return;
                }

                // Common.CurrentIndex is set by gv_Files_CellClick; when it points at the last row
                // there is no place below, so the user is warned and nothing changes.
                if (Common.CurrentIndex == gv_Files.RowCount - 1)
                {
                    SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "You have selected the last item in the grid.", Choice.Ok, IconType.Warning);
                    return;
                }

                if (gv_Files.RowCount > 0)
                {
                    if (gv_Files.SelectedRows.Count > 0)
                    {
                        int Count = gv_Files.Rows.Count;
                        // The row that moves is the owner of the first selected cell, which can
                        // differ from Common.CurrentIndex if the selection changed without a cell
                        // click, so the last-row case is checked again here for that index, this
                        // time without a message.
                        int rowid = gv_Files.SelectedCells[0].OwningRow.Index;
                        if(rowid== gv_Files.RowCount-1)
                        {
                            return;
                        }
                        // Only columns 0 and 1, the file path and the second grid value, are
                        // copied into the new row, so those are the values the moved entry keeps;
                        // a null cell value makes ToString throw, and the catch logs it before the
                        // table is touched.
                        DataRow objdrNew = m_objDataTable.NewRow();
                        objdrNew[0] = gv_Files.Rows[rowid].Cells[0].Value.ToString();
                        objdrNew[1] = gv_Files.Rows[rowid].Cells[1].Value.ToString();
                        if (rowid < gv_Files.RowCount - 1)
                        {
                            // Removal comes first, so the insert index rowid + 1 refers to the
                            // shortened table: with A, B, C, D and B selected, removing gives A,
                            // C, D and inserting at 2 gives A, C, B, D.
                            m_objDataTable.Rows.RemoveAt(rowid);
                            m_objDataTable.Rows.InsertAt(objdrNew, rowid+1);
                            
                            // Clearing first leaves exactly one selected row, which the next move
                            // click requires to pass the single-selection check.
                            gv_Files.ClearSelection();
                            gv_Files.Rows[rowid + 1].Selected = true;
                            Common.CurrentIndex = rowid + 1;
                        }

                    }
                }
            }
            catch (System.Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_moveup_Click" + ex);
            }
        }
        /// <summary>
        /// When the print option is checked, Common.isprint is set and the save-path button and
        /// text box are disabled; unchecking reverses all three. Exceptions here are swallowed
        /// without logging.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void rdo_print_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_print.Checked)
                {
                    Common.isprint = true;
                    btn_changepath.Enabled = false;
                    txt_savingpath.Enabled = false;
                }
                else
                {
                    Common.isprint = false;
                    btn_changepath.Enabled = true;
                    txt_savingpath.Enabled = true;
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Function used read and store user settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool setCommonSettings(bool p_isPreview = false)
        {
            // Copies the conversion options into Common and returns true only when every step ran.
            // False means either a missing password, which the user was told about, or an
            // exception that was logged. The p_isPreview parameter is not read in this body.
            // isSinglePDF is set both ways, while isPermissionPass and isUserPassword are only
            // ever set to true here, so an unchecked box leaves Common's earlier value.
            bool isvalid = false;
            try
            {
                Common.ConversionType = cmbconversiontype.Text;
                // Only the two JPEG 2000 entries are shortened, to J2K or JP2; any other entry is
                // stored exactly as shown, e.g. "PNG" stays "PNG".
                if (Common.ConversionType.Equals("JPEG2000(J2K)")) Common.ConversionType = "J2K";
                if (Common.ConversionType.Equals("JPEG2000(JP2)")) Common.ConversionType = "JP2";

                //Single pdf
                if (radiosinglePDF.Checked)
                {
                    Common.isSinglePDF = true;
                    // Convert.ToInt16 throws OverflowException for values above 32767, which the
                    // catch turns into a false result; a value of 5 is stored as 5.
                    Common.NoOfImageCount = Convert.ToInt16(numericCount.Value);
                }
                else
                    Common.isSinglePDF = false;  // Multiple pdf

                //Permissions
                if (chkpermissions.Checked)
                {
                    // The placeholder text "Enter Password Here" counts as empty, so a real value
                    // must be typed before the settings are accepted.
                    if (string.IsNullOrEmpty(txtPermissionPass.Text) || txtPermissionPass.Text.Equals("Enter Password Here"))
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter permission password", Choice.Ok, IconType.Warning);
                        return false;
                    }
                    Common.isPermissionPass = true;
                    Common.PermissionPass = txtPermissionPass.Text;
                }

                //Password Protection
                if (cmbaddencryption.Checked)
                {
                    // Returning early here leaves the conversion type, the single-PDF choice and
                    // any permission password already written to Common, while the margins are not
                    // updated.
                    if (string.IsNullOrEmpty(txtUserPassword.Text) || txtUserPassword.Text.Equals("Enter Password Here"))
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, "Please enter user password", Choice.Ok, IconType.Warning);
                        return false;
                    }
                    Common.UserPassword = txtUserPassword.Text;
                    Common.isUserPassword = true;
                }

                //margin
                Common.TopMargin = numeric_topmargin.Value;
                Common.LeftMargin = numeric_leftmargin.Value;
                Common.RightMargin = numeric_rightmargin.Value;
                Common.BottomMargin = numeric_bottommargin.Value;
                // isvalid becomes true only after the margins are copied, so a true result means
                // every field above was written.
                isvalid = true;

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : setCommonSettings()" + ex);
                isvalid = false;
            }
            return isvalid;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ShowSpiner()
        {
            // Runs on the worker thread started by sysnextpage_Click and blocks there in
            // ShowDialog, showing an animated resource image while the files are checked. The
            // picture's position comes from this control's size: a 1000 by 600 control puts it at
            // (450, 200) inside the new form, and its size is fixed at 73 by 68. The form is kept
            // in the form1 field.
            form1 = new Form1();
            PictureBox picBox = new PictureBox();

            picBox.Image = Properties.Resources.gears_an;
            picBox.Location = new Point(this.Width / 2 - 50, this.Height / 2 - 100);
            picBox.Size = new Size(73, 68);
            // Add them to the form.
            form1.Controls.Add(picBox);
            try
            {
                form1.ShowDialog();
            }
            finally
            {
                // The caller aborts this thread; Mono leaves an aborted thread's dialog open (and the window disabled).
                form1.Close();
            }
        }

        /// <summary>
        /// Create Control Changing
        /// Next Page Model
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysnextpage_Click(object sender, EventArgs e)
        {
            // Starts the spinner thread, then tries to decode every listed file so that unreadable
            // ones are converted before preview, and finally moves to the third tab and enables
            // the options that suit the chosen output type.
            System.Threading.Thread th = null;
            try
            {
                th = new System.Threading.Thread(ShowSpiner);
                th.Start();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + "btn_merge_Click()" +
                ex);
            }

            PictureBox pb = new PictureBox();
            // This local stream hides the class-level stream field, so the probe loop never
            // touches the stream that the preview handlers keep open.
            FileStream stream = null;

            // Each row's "Selected File(s)" path is tested with System.Drawing; the decoded image
            // is disposed at once, so the loop only checks whether the file can be read.
            foreach (DataRow dr in m_objDataTable.Rows)
            {
                try
                {
                    // GIF paths are only collected, without decoding, and Contains keeps
                    // gifimageList free of duplicates; the suffix test is case-sensitive, so a
                    // ".GIF" file goes down the decode path instead.
                    if (Convert.ToString(dr["Selected File(s)"]).EndsWith(".gif"))
                    {
                        if (!gifimageList.Contains(Convert.ToString(dr["Selected File(s)"])))
                            gifimageList.Add(Convert.ToString(dr["Selected File(s)"]));
                    }
                    else
                    {
                        stream = new FileStream(Convert.ToString(dr["Selected File(s)"]), FileMode.Open, FileAccess.Read);
                        pb.Image = Image.FromStream(stream);
                        stream.Close();
                        pb.Image.Dispose();
                    }
                }
                catch (Exception)
                {
                    // A file that cannot be opened or decoded is handed to ProcessConvertion after
                    // the license activation; the local stream is closed first so no handle from
                    // the failed decode stays open.
                    if (stream != null)
                        stream.Close();
                    ActivateAsposeLicene();
                    ProcessConvertion(Convert.ToString(dr["Selected File(s)"]), null);
                }

            }

            try
            {
                // Hides the conversion panel and shows the two settings group boxes before the tab
                // switch.
                ImgConSPanel.Visible = false;
                groupBox5.Visible = true;
                groupBox1.Visible = true;
                // isAddNext is true only while SelectedIndex changes, so handlers raised by the
                // tab switch see it set, and it is cleared right after.
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 2;
                Common.isAddNext = false;
                // Ends the spinner thread; its finally block then closes the dialog form.
                th.Abort();

                //if image added extended from png, jpg etc..enabled 
                if (cmbconversiontype.Text.Equals("HEIC"))
                {
                    ImgConvEnabDisbSettings();
                    SetImgQCbox.Enabled = true;
                    ImgQuality.Enabled = true;
                }
                if (cmbconversiontype.Text.Equals("JPG") || cmbconversiontype.Text.Equals("JPEG") || cmbconversiontype.Text.Equals("PNG") || cmbconversiontype.Text.Equals("APNG") ||
                    cmbconversiontype.Text.Equals("BMP") || cmbconversiontype.Text.Equals("WEBP") || cmbconversiontype.Text.Equals("GIF") || cmbconversiontype.Text.Equals("TIFF") ||
                    cmbconversiontype.Text.Equals("TIF") || cmbconversiontype.Text.Equals("TGA") || cmbconversiontype.Text.Equals("JPEG2000(J2K)") || cmbconversiontype.Text.Equals("JPEG2000(JP2)"))
                {
                    ImgConvEnabDisbSettings();
                }




            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysnextpage_Click()" + ex);
            }
        }

        /// <summary>
        /// Back to Old Model
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysback_Click(object sender, EventArgs e)
        {
            // Returns to the first tab, with the same isAddNext bracket that the other tab moves
            // use.
            try
            {
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 0;
                Common.isAddNext = false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysback_Click()" + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnback_Click(object sender, EventArgs e)
        {
            // Returns to the second tab, the step before the preview tab that sysnextpage_Click
            // opens.
            try
            {
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isAddNext = false;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : btnback_Click()" + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysfirstimage_Click(object sender, EventArgs e)
        {
            // Shows the first grid row in the preview area and sets Common.PreNext to 0. Sources
            // are tried in order: HEIC, a direct decode, the converted copy in ConvertdFiles, and
            // the Base64 text form; a later success replaces an earlier image. The old preview at
            // cell (0, 0) is removed before anything loads, so a failed load leaves an empty
            // picture box or nothing. With an empty grid, Rows[0] throws and the outer catch logs
            // it.
            Bitmap img = null;
            try
            {
                // Closes the stream kept open by the previous preview, which may belong to a GIF
                // that is about to be replaced.
                if (stream != null)
                    stream.Close();
                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                PictureBox pb = new PictureBox();
                try
                {
                    if (Path.GetExtension(gv_Files.Rows[0].Cells[0].Value.ToString()) == ".heic" || Path.GetExtension(gv_Files.Rows[0].Cells[0].Value.ToString()) == ".HEIC")
                    {
                        // HEIC is matched only by the exact extensions ".heic" and ".HEIC";
                        // ImageMagick decodes the file and writes it as JPEG into memory so that
                        // System.Drawing can read it, and the copy into img detaches the bitmap
                        // from that memory stream.
                        using (MagickImage image = new MagickImage(gv_Files.Rows[0].Cells[0].Value.ToString()))
                        {

                            using (MemoryStream ms = new MemoryStream())
                            {
                                image.Write(ms, MagickFormat.Jpeg);
                                using (Bitmap decoded = new Bitmap(ms)) img = new Bitmap(decoded);
                                pb.Image = img;
                                ms.Dispose();
                            }
                            image.Dispose();
                        }
                        IsBase64File = false;
                    }
                    else
                    {
                        stream = new FileStream(gv_Files.Rows[0].Cells[0].Value.ToString(), FileMode.Open, FileAccess.Read);
                        // GDI+ needs the source stream to stay open for an Image made by
                        // FromStream. Non-GIF images are therefore copied into a new Bitmap so the
                        // stream can be closed. A GIF keeps the original image, and the open
                        // stream stays in the field, so every frame remains readable.
                        pb.Image = gv_Files.Rows[0].Cells[0].Value.ToString().EndsWith(".gif") ? Image.FromStream(stream) : new Bitmap(Image.FromStream(stream));
                        if (!gv_Files.Rows[0].Cells[0].Value.ToString().EndsWith(".gif"))
                            stream.Close();
                    }
                }
                catch (Exception)
                {
                    if (stream != null)
                        stream.Close();
                    // When the direct load fails, a converted copy recorded in ConvertdFiles under
                    // the original path is loaded instead.
                    if (ConvertdFiles.ContainsKey(gv_Files.Rows[0].Cells[0].Value.ToString()))
                    {
                        string convertedfiless = null;
                        if (ConvertdFiles.ContainsKey(gv_Files.Rows[0].Cells[0].Value.ToString()))
                        {
                            bool result = ConvertdFiles.TryGetValue(gv_Files.Rows[0].Cells[0].Value.ToString(), out convertedfiless);
                            if (result)
                            {
                                stream = new FileStream(convertedfiless, FileMode.Open, FileAccess.Read);
                                pb.Image = new Bitmap(Image.FromStream(stream));
                                if (!gv_Files.Rows[0].Cells[0].Value.ToString().EndsWith(".gif"))
                                    stream.Close();
                            }
                        }
                    }
                    else
                    {
                        // The license is checked only until it succeeds once, because flag caches
                        // the result; if the first attempt throws, it is retried with a fresh
                        // checker object.
                        if (!flag)
                        {
                            try
                            {
                                m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
                                flag = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                            }
                            catch (Exception)
                            {
                                FileProtectionAsposePDF objFileProtectionAsposePDF = new FileProtectionAsposePDF();
                                flag = objFileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                            }
                        }
                        if (flag)
                        {
                            ProcessConvertion(gv_Files.Rows[0].Cells[0].Value.ToString(), null);
                        }

                        // ConvertdFiles is read again after the conversion, so an entry added by
                        // it is picked up at once; with no entry, the picture box stays without an
                        // image.
                        string convertedfilest = null;
                        if (ConvertdFiles.ContainsKey(gv_Files.Rows[0].Cells[0].Value.ToString()))
                        {
                            bool result = ConvertdFiles.TryGetValue(gv_Files.Rows[0].Cells[0].Value.ToString(), out convertedfilest);
                            if (result)
                            {
                                stream = new FileStream(convertedfilest, FileMode.Open, FileAccess.Read);
                                pb.Image = new Bitmap(Image.FromStream(stream));
                                if (!gv_Files.Rows[0].Cells[0].Value.ToString().EndsWith(".gif"))
                                    stream.Close();
                            }
                        }
                    }

                }
                //To Convert from Base64 to image
                try
                {
                    // The whole file is read as text and decoded as Base64. Only if that yields an
                    // image does it replace what the branches above loaded. For ordinary image
                    // files the decode throws and is logged, and the earlier image stays.
                    String strBase64 = System.IO.File.ReadAllText(gv_Files.Rows[0].Cells[0].Value.ToString());
                    Byte[] arrBase64 = Convert.FromBase64String(strBase64);
                    using (MemoryStream ms = new MemoryStream(arrBase64))
                    {
                        pb.Image = new Bitmap(Image.FromStream(ms));
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + "btn_merge_Click()" +
                    ex);
                }


                Common.PreNext = 0;
                // The counter is one-based, e.g. 1/5 for the first of five rows.
                lblimagecount.Text = "1" + "/" + gv_Files.Rows.Count.ToString();

                // The picture is shown only when the row's second cell is not the string "0".
                // AutoSize inside a fixed 951 by 385 AutoScroll panel lets larger images be
                // scrolled instead of cut off.
                if (gv_Files.Rows[0].Cells[1].Value.ToString() != "0")
                {
                    pb.SizeMode = PictureBoxSizeMode.AutoSize;
                    Panel pn = new Panel();
                    pn.Size = new System.Drawing.Size(951, 385);
                    pn.Location = new System.Drawing.Point(0, 0);
                    pn.AutoScroll = true;
                    pn.Controls.Add(pb);
                    tableLayoutPanel1.Controls.Add(pn, 0, 0);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysfirstimage_Click()" + ex);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void syslastimage_Click(object sender, EventArgs e)
        {
            // Uses the same loading chain as sysfirstimage_Click for the last grid row and sets
            // Common.PreNext to Count - 1, e.g. 4 with five rows and the counter showing 5/5. Its
            // fallback differs: after a failed direct load it runs the license check and
            // ProcessConvertion first, even when ConvertdFiles already holds a copy, and then
            // looks up the converted path.
            Bitmap img = null;
            try
            {
                if (stream != null)
                    stream.Close();
                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                PictureBox pb = new PictureBox();
                try
                {
                    if (Path.GetExtension(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString()) == ".heic" || Path.GetExtension(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString()) == ".HEIC")
                    {
                        using (MagickImage image = new MagickImage(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString()))
                        {

                            using (MemoryStream ms = new MemoryStream())
                            {
                                image.Write(ms, MagickFormat.Jpeg);
                                using (Bitmap decoded = new Bitmap(ms)) img = new Bitmap(decoded);
                                pb.Image = img;
                                ms.Dispose();
                            }
                            image.Dispose();
                        }
                        IsBase64File = false;
                    }
                    else
                    {
                        stream = new FileStream(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString(), FileMode.Open, FileAccess.Read);
                        pb.Image = gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString().EndsWith(".gif") ? Image.FromStream(stream) : new Bitmap(Image.FromStream(stream));
                        if (!gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString().EndsWith(".gif"))
                            stream.Close();
                    }
                }
                catch (Exception)
                {
                    if (stream != null)
                        stream.Close();
                    if (!flag)
                    {
                        try
                        {
                            m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
                            flag = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                        }
                        catch (Exception)
                        {
                            FileProtectionAsposePDF objFileProtectionAsposePDF = new FileProtectionAsposePDF();
                            flag = objFileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                        }
                    }
                    if (flag)
                    {
                        ProcessConvertion(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString(), null);
                    }

                    if (ConvertdFiles.ContainsKey(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString()))
                    {
                        string convertedfileslasts = null;
                        if (ConvertdFiles.ContainsKey(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString()))
                        {
                            bool result = ConvertdFiles.TryGetValue(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString(), out convertedfileslasts);
                            if (result)
                            {
                                stream = new FileStream(convertedfileslasts, FileMode.Open, FileAccess.Read);
                                pb.Image = new Bitmap(Image.FromStream(stream));
                                if (!gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString().EndsWith(".gif"))
                                    stream.Close();
                            }
                        }
                    }

                }
                //To Convert from Base64 to image
                try
                {
                    // Same Base64 attempt as in the other preview handlers; a successful decode
                    // replaces the image loaded above.
                    String strBase64 = System.IO.File.ReadAllText(gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[0].Value.ToString());
                    Byte[] arrBase64 = Convert.FromBase64String(strBase64);
                    using (MemoryStream ms = new MemoryStream(arrBase64))
                    {
                        pb.Image = new Bitmap(Image.FromStream(ms));
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + "btn_merge_Click()" +
                    ex);
                }


                Common.PreNext = gv_Files.Rows.Count - 1;
                lblimagecount.Text = gv_Files.Rows.Count.ToString() + "/" + gv_Files.Rows.Count.ToString();
                // Same second-cell rule and scrolling panel as sysfirstimage_Click.
                if (gv_Files.Rows[gv_Files.Rows.Count - 1].Cells[1].Value.ToString() != "0")
                {
                    pb.SizeMode = PictureBoxSizeMode.AutoSize;
                    Panel pn = new Panel();
                    pn.Size = new System.Drawing.Size(951, 385);
                    pn.Location = new System.Drawing.Point(0, 0);
                    pn.AutoScroll = true;
                    pn.Controls.Add(pb);
                    tableLayoutPanel1.Controls.Add(pn, 0, 0);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : syslastimage_Click()" + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Records the clicked row in Common.CurrentIndex, which sysButton_movedown_Click reads
            // to reject the last row; a click that leaves no current cell keeps the old index.
            if (gv_Files.CurrentCell != null)
            {
                Common.CurrentIndex = gv_Files.CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// Previous Bottun Event
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysprevious_Click(object sender, EventArgs e)
        {
            // Steps the preview back one row by decrementing Common.PreNext, which stops at 0.
            // Example: PreNext 3 becomes 2 and the counter shows 3/N; at 0 the first row is simply
            // loaded again. Loading follows the same order as sysfirstimage_Click, including the
            // ConvertdFiles lookup before any conversion.
            Bitmap img = null;
            try
            {
                if (stream != null)
                    stream.Close();
                if (Common.PreNext != 0)
                    Common.PreNext--;

                tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                // The counter is written before the load, so it shows the new position even when
                // the image cannot be loaded.
                lblimagecount.Text = (Common.PreNext + 1).ToString() + "/" + gv_Files.Rows.Count.ToString();
                PictureBox pb = new PictureBox();
                try
                {
                    if (Path.GetExtension(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()) == ".heic" || Path.GetExtension(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()) == ".HEIC")
                    {
                        using (MagickImage image = new MagickImage(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()))
                        {
                            using (MemoryStream ms = new MemoryStream())
                            {
                                image.Write(ms, MagickFormat.Jpeg);
                                using (Bitmap decoded = new Bitmap(ms)) img = new Bitmap(decoded);
                                pb.Image = img;
                                ms.Dispose();
                            }
                            image.Dispose();
                        }
                        IsBase64File = false;
                    }
                    else
                    {
                        stream = new FileStream(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString(), FileMode.Open, FileAccess.Read);
                        pb.Image = gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString().EndsWith(".gif") ? Image.FromStream(stream) : new Bitmap(Image.FromStream(stream));
                        if (!gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString().EndsWith(".gif"))
                            stream.Close();
                    }
                }
                catch (Exception)
                {
                    if (stream != null)
                        stream.Close();
                    // A recorded converted copy is used directly; only files without one go
                    // through the license check and conversion below.
                    if (ConvertdFiles.ContainsKey(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()))
                    {
                        string convertedfileslast = null;
                        if (ConvertdFiles.ContainsKey(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()))
                        {
                            bool result = ConvertdFiles.TryGetValue(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString(), out convertedfileslast);
                            if (result)
                            {
                                stream = new FileStream(convertedfileslast, FileMode.Open, FileAccess.Read);
                                pb.Image = new Bitmap(Image.FromStream(stream));
                                if (!gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString().EndsWith(".gif"))
                                    stream.Close();
                            }
                        }
                    }
                    else
                    {
                        if (!flag)
                        {
                            try
                            {
                                m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
                                flag = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                            }
                            catch (Exception)
                            {
                                FileProtectionAsposePDF objFileProtectionAsposePDF = new FileProtectionAsposePDF();
                                flag = objFileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                            }
                        }
                        if (flag)
                        {
                            ProcessConvertion(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString(), null);
                        }

                        string convertedfileslasts = null;
                        if (ConvertdFiles.ContainsKey(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString()))
                        {
                            bool result = ConvertdFiles.TryGetValue(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString(), out convertedfileslasts);
                            if (result)
                            {
                                stream = new FileStream(convertedfileslasts, FileMode.Open, FileAccess.Read);
                                pb.Image = new Bitmap(Image.FromStream(stream));
                                if (!gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString().EndsWith(".gif"))
                                    stream.Close();
                            }
                        }
                    }

                }
                //To Convert from Base64 to image
                try
                {
                    // Same Base64 attempt as in the first and last handlers, reading the row at
                    // the new PreNext index.
                    String strBase64 = System.IO.File.ReadAllText(gv_Files.Rows[Common.PreNext].Cells[0].Value.ToString());
                    Byte[] arrBase64 = Convert.FromBase64String(strBase64);
                    using (MemoryStream ms = new MemoryStream(arrBase64))
                    {
                        pb.Image = new Bitmap(Image.FromStream(ms));
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + "btn_merge_Click()" +
                    ex);
                }

                // Display uses the same second-cell rule and 951 by 385 scrolling panel as the
                // first and last handlers.
                if (gv_Files.Rows[Common.PreNext].Cells[1].Value.ToString() != "0")
                {
                    pb.SizeMode = PictureBoxSizeMode.AutoSize;
                    Panel pn = new Panel();
                    pn.Size = new System.Drawing.Size(951, 385);
                    pn.Location = new System.Drawing.Point(0, 0);
                    pn.AutoScroll = true;
                    pn.Controls.Add(pb);
                    tableLayoutPanel1.Controls.Add(pn, 0, 0);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysprevious_Click()" + ex);
            }
        }
    }
}
