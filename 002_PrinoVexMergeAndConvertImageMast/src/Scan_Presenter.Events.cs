/*
 * Event handlers for the Scan_Presenter user control, which lists image files in gv_Files (backed
 * by m_objDataTable), previews the first one, and walks the user through a tab wizard towards a
 * conversion run. btn_merge_Click loads the first file into a fresh PictureBox and moves to the
 * next tab, while StartConversion hands the table and output folder to the main form's
 * MergeProcessPresenterObj on the status tab. Tab changes are gated by
 * tabControl_split_merge_Selecting using the shared flags Common.isExtract and Common.isAddNext,
 * which callers set just before changing SelectedIndex and clear just after. Failures are caught
 * and written to the log4net logger m_objLogFile instead of being shown.
 */
#region NameSpaces
using log4net;
using log4net.Config;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using GalneVan.Tools;
#endregion NameSpaces
namespace ImageViewerPro
{
    public partial class Scan_Presenter : UserControl
    {
        #region Controls Events
        /// <summary>
        /// NoInlining keeps each handler as its own stack frame, so logged stack traces name the
        /// method. Validates the list and destination folder, builds a preview of the first grid
        /// row in tableLayoutPanel1 cell (0,0), then advances the wizard.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void btn_merge_Click(object sender, EventArgs e)
        {
            // Holds the copy of a decoded HEIC image; it stays null for every other branch.
            Bitmap bmImage = null;
            try
            {
                try
                {
                    // Each guard shows a warning and returns before any layout or tab state is
                    // touched, so a rejected click leaves the control unchanged.
                    if (m_objDataTable.Rows.Count == 0)
                    {
                        GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                            "Please select image file(s) to proceed.", GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning);
                        return;
                    }
                    if (string.IsNullOrEmpty(txt_savingpath.Text))
                    {
                        GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                            "Please provide destinatin saving path to proceed.", GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning);
                        return;
                    }
                    // A non-empty path that names no existing directory gets the same message as
                    // an empty path.
                    if (!Directory.Exists(txt_savingpath.Text))
                    {
                        GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                            "Please provide destination saving path to proceed.", GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning);
                        return;
                    }
                    // The counter starts at the first of the grid's N rows, shown as "1/N", and
                    // Common.PreNext is set to the same position.
                    lblimagecount.Text = "1/" + gv_Files.Rows.Count.ToString();
                    Common.PreNext = 1;
                    // Clears cell (0,0) so the new preview panel added below takes its place.
                    tableLayoutPanel1.Controls.Remove(tableLayoutPanel1.GetControlFromPosition(0, 0));
                    Preview_picture = new PictureBox();

                    // Extension tests are case-sensitive: ".txt" and ".gif" only match lower case,
                    // while HEIC is matched in both cases. Cell 0 of the row holds the file path.
                    if (Path.GetExtension(gv_Files.Rows[0].Cells[0].Value.ToString()) == ".txt")
                    {
                        // The whole text file is read as Base64. If the text is not valid Base64,
                        // FromBase64String throws here, outside the inner try, and control goes to
                        // the catch that logs under the tabPage_splitpdf_Click name.
                        string content = System.IO.File.ReadAllText(gv_Files.Rows[0].Cells[0].Value.ToString());
                        byte[] data = Convert.FromBase64String(content);
                        // The decoded bytes are kept in the f_MemoryStream field.
                        f_MemoryStream = new System.IO.MemoryStream(data);
                        try
                        {
                            Preview_picture.Image = Base64ToImage(content);
                            // IsBase64File ends up true on this branch whether or not
                            // Base64ToImage succeeds, because both the catch and the line after it
                            // set it too.
                            IsBase64File = true;
                        }
                        catch (Exception)
                        {

                            IsBase64File = true;
                        }
                        IsBase64File = true;
                    }
                    else
                    {
                        try
                        {
                            if (Path.GetExtension(gv_Files.Rows[0].Cells[0].Value.ToString())==".gif")
                            {
                                // Any stream left open by an earlier GIF preview is closed before
                                // it is replaced.
                                if (stream != null)
                                    stream.Close();
                                // The GIF stream is left open. GDI+ needs the source stream for as
                                // long as an Image made by FromStream lives, and animated frames
                                // are read from it later.
                                stream= new FileStream(gv_Files.Rows[0].Cells[0].Value.ToString(), FileMode.Open, FileAccess.Read);
                                Preview_picture.Image =System.Drawing.Image.FromStream(stream);
                                IsBase64File = false;
                            }
                            else if (Path.GetExtension(gv_Files.Rows[0].Cells[0].Value.ToString()) == ".heic" || Path.GetExtension(gv_Files.Rows[0].Cells[0].Value.ToString()) == ".HEIC")
                            {
                                // ImageMagick decodes the HEIC file and re-encodes it as JPEG into
                                // memory, because System.Drawing cannot read HEIC itself.
                                using (ImageMagick.MagickImage images = new ImageMagick.MagickImage(gv_Files.Rows[0].Cells[0].Value.ToString()))

                                {

                                    // Save it to a already created MemoryStream
                                    using (MemoryStream ms = new MemoryStream())
                                    {

                                    images.Write(ms, ImageMagick.MagickFormat.Jpg);
                             
                                       // The decoded Bitmap depends on ms, so it is copied into
                                       // bmImage. The copy survives after both the temporary
                                       // bitmap and the memory stream are disposed.
                                       using (Bitmap decoded = new Bitmap(ms)) bmImage = new Bitmap(decoded);
                                    Preview_picture.Image = bmImage;
                                        ms.Dispose();
                                    }
                                    images.Dispose();
                              
                                }
                                IsBase64File = false;
                            }
                            else
                            {
                                // For other formats the image is copied into a new Bitmap, which
                                // lets the file stream be closed right away without breaking the
                                // preview.
                                stream = new FileStream(gv_Files.Rows[0].Cells[0].Value.ToString(), FileMode.Open, FileAccess.Read);
                                Preview_picture.Image = new Bitmap(System.Drawing.Image.FromStream(stream));
                                IsBase64File = false;
                                stream.Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            if (stream != null)
                            {
                                stream.Close();
                            }
                            try
                            {
                                try
                                {
                                    // A fresh FileProtectionAsposePDF checks the license at
                                    // m_licPath. If that throws, the check is retried once with
                                    // another instance; a second throw falls to the empty catch,
                                    // leaving flag at its earlier value.
                                    m_FileProtectionAsposePDF = new ImageViewerPro.Classes.FileProtectionAsposePDF();
                                    flag = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                                }
                                catch (Exception)
                                {

                                    var m_FileProtectionAsposePDF1 = new ImageViewerPro.Classes.FileProtectionAsposePDF();
                                    flag = m_FileProtectionAsposePDF1.IsValidAsposeLicense(m_licPath);
                                }
                                if (flag == true)
                                {
                                    // ProcessConvertion is expected to record source path →
                                    // converted file path in ConvertdFiles, which the lookup below
                                    // reads.
                                    ProcessConvertion(gv_Files.Rows[0].Cells[0].Value.ToString(), null);
                                }
                                // The lookup uses the source path as key, and the converted file
                                // is loaded the same way as an ordinary image, through a Bitmap
                                // copy so the stream can be closed.
                                if (ConvertdFiles.Count != 0)
                                {
                                    string v_PDFFile = null;
                                    if (ConvertdFiles.ContainsKey(gv_Files.Rows[0].Cells[0].Value.ToString()) == true)
                                    {
                                        bool b = ConvertdFiles.TryGetValue(gv_Files.Rows[0].Cells[0].Value.ToString(), out v_PDFFile);
                                    }
                                    stream = new FileStream(v_PDFFile, FileMode.Open, FileAccess.Read);
                                    Preview_picture.Image = new Bitmap(System.Drawing.Image.FromStream(stream));
                                    stream.Close();
                                }
                            }
                            catch (Exception)
                            {

                            }
                            // The first load failure is logged even when the converted preview
                            // succeeds.
                            m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: btn_merge_Click()" + ex);
                        }

                    }
                    // The preview is attached only when cell 1 of the first row is not the text
                    // "0". Otherwise cell (0,0), cleared above, stays empty.
                    if (gv_Files.Rows[0].Cells[1].Value.ToString() != "0")
                    {
                        // AutoSize lets the PictureBox take the image's full size, and the fixed
                        // 951×385 AutoScroll panel supplies scroll bars for anything larger.
                        Preview_picture.SizeMode = PictureBoxSizeMode.AutoSize;
                        Panel panel = new Panel();
                        panel.Size = new Size(951, 385);
                        panel.Location = new Point(0, 0);
                        panel.AutoScroll = true;
                        panel.Controls.Add(Preview_picture);
                        tableLayoutPanel1.Controls.Add(panel, 0, 0);
                    }
                }
                catch (Exception ex)
                {
                    // After any failure in the block above, the license check is run again, so
                    // flag is refreshed even on the error path.
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabPage_splitpdf_Click" + ex);
                    var m_FileProtectionAsposePDF1 = new ImageViewerPro.Classes.FileProtectionAsposePDF();
                    flag = m_FileProtectionAsposePDF1.IsValidAsposeLicense(m_licPath);
                }
                // With isAddNext set, the Selecting handler lets this programmatic switch to tab 1
                // through if that tab is tabPage_AddPDF, tabimagepreview or tabsettings. The flag
                // is cleared straight after, so clicks on those tabs are cancelled again.
                Common.isAddNext = true;
                tabControl_split_merge.SelectedIndex = 1;
                Common.isAddNext = false;
                // Clearing m_folderPath and setting Common.isFirst happen even when preview
                // loading failed, because the inner catch does not rethrow.
                m_folderPath = string.Empty;
                Common.isFirst = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: btn_merge_Click()" + ex);
            }
        }

        /// <summary>
        /// Opens the status tab and passes the file table to the main form's
        /// MergeProcessPresenterObj. It also sets Common.merge before doing anything else, so the
        /// flag is set even when the user dismisses the demo notice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
            private void StartConversion()
        {
            Common.merge = true;
            try
            {
                string methodName = "StartConversion";
                try
                {
                    // In demo mode the same steps as the full branch run only after the notice
                    // returns DialogResult.OK. Any other result leaves the tab and status view
                    // unchanged.
                    if (Common.IsDemo)
                    {
                        string info = string.Empty;
                        info = "Demo version will convert first 5 image files and add watermark with PrinoVex word.";
                        if (GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, info,
                           GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning) == System.Windows.Forms.DialogResult.OK)
                        {
                            // isExtract is raised around the switch to tab 3. The Selecting
                            // handler then cancels only tabPage_AddPDF and otherwise returns, so
                            // tab_status can be reached here even though it is blocked at other
                            // times.
                            Common.isExtract = true;
                            tabControl_split_merge.SelectedIndex = 3;
                            Common.isExtract = false;
                            DataTable dt = new DataTable();
                            // The shared MergeProcessPresenterObj is placed on tab_status and made
                            // visible before it gets its data.
                            tab_status.Controls.Add(_mainForm.MergeProcessPresenterObj);
                            _mainForm.MergeProcessPresenterObj.Visible = true;
                            // The output folder is a fixed subfolder under txt_savingpath, and
                            // m_folderPath is passed along as the source folder.
                            _mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_savingpath.Text + "\\PrinoVex Image Converter", m_folderPath);
                            // Back is disabled on the status view once a run has been handed over.
                            _mainForm.MergeProcessPresenterObj.btn_back.Enabled = false;
                        }
                    }
                    else
                    {
                        Common.isExtract = true;
                        tabControl_split_merge.SelectedIndex = 3;
                        Common.isExtract = false;
                        DataTable dt = new DataTable();
                        tab_status.Controls.Add(_mainForm.MergeProcessPresenterObj);
                        _mainForm.MergeProcessPresenterObj.Visible = true;
                        _mainForm.MergeProcessPresenterObj.SetDataTableToGrid(m_objDataTable, txt_savingpath.Text + "\\PrinoVex Image Converter", m_folderPath);
                        _mainForm.MergeProcessPresenterObj.btn_back.Enabled = false;
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: StartConversion()" + ex);
            }
        }

        #endregion
        /// <summary>
        /// For showing progress when folder has more images
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker's thread and fills the grid from m_folderPath through
            // m_objPresenter.DisplayFoldersGridView.
            string methodName = "Scan_Presenter_backgroundWorker_DoWork";
            try
            {
                m_objPresenter.DisplayFoldersGridView(m_folderPath);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
                // Controls may only be touched from the UI thread, so after a failure btn_merge is
                // re-enabled through BeginInvoke.
                BeginInvoke(new MethodInvoker(delegate { btn_merge.Enabled = true; }));
            }
        }
        /// <summary>
        /// For loading progress percentage when folder has more images to load.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        /// <summary>
        /// Runs on the UI thread after the folder scan. It reports and resets the duplicate flag,
        /// then enables the list buttons only when Common.IsEmpty is true. When IsEmpty is false it
        /// shows the EmptyFolder message and leaves the buttons as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Common.IsDublicate == true)
            {
                // The flag is reset before the alert, so a later scan starts clean.
                Common.IsDublicate = false;
                string info = "The following list of files are already added in the list.";
                GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, info,
                   GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning);
            }
            if (!Common.IsEmpty)
            {
                GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                    Common.EmptyFolder, GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning);

            }
            else
            {
                btn_merge.Enabled = true;
                btn_removeall.Enabled = true;
                btn_Remove.Enabled = true;

            }
        }

        #region Menu click event
        /// <summary>
        /// This event is for adding files manually.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addfiles_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodName = "addfiles_toolStripMenuItem_Click";
            try
            {
                // The new paths are loaded before the column widths are set, so the widths apply
                // to the refreshed grid.
                m_objPresenter.LoadNewFilePath();
                m_objPresenter.SetColumnsWidth();
                // Only Remove is enabled here; Remove All and Merge are enabled only by the
                // folder-scan completion handler.
                btn_Remove.Enabled = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }
        /// <summary>This event is for selecting folder to load files in gridview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Addfolder_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodName = "Addfolder_toolStripMenuItem_Click";
            try
            {
                LoadNewFolderPath();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }
        /// <summary>This event is for exiting the software.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodName = "exit_toolStripMenuItem_Click";
            try
            {
                // Closing the main form ends the application, and this control goes with it.
                _mainForm.Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }
        /// <summary>
        /// This event is about us menu click event for viewing the information about the recent release.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void aboutus_Click(object sender, EventArgs e)
        {
            string methodName = "aboutus_Click";
            try
            {
                // The current year from DateTime.Now is passed to the about box along with name,
                // version and site taken from Common.
                GalneVan.Tools.SysUtil.ShowAboutUs(
                    Common.AppName,
                    Common.APPVERSION,
                    Common.website,
                    DateTime.Now.Year);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }
        /// <summary>
        /// This event is for navigating the user to the Buy software.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void buy_Click(object sender, EventArgs e)
        {
            string methodName = "buy_Click";
            try
            {
                // The target comes from the "BuyWebsite" key in the application config.
                // Process.Start hands it to the shell, which opens it in the default browser; a
                // missing key or launch failure is only logged.
                Process.Start(System.Configuration.ConfigurationManager.AppSettings.Get("BuyWebsite"));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void website_Click(object sender, EventArgs e)
        {
            string methodName = "website_Click";
            try
            {
                // Opens a fixed help page in the default browser through the shell.
                Process.Start("http://docs.vendor.example/image-converter/");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void support_Click(object sender, EventArgs e)
        {
            string methodName = "support_Click";
            try
            {
                // Opens a fixed support page in the default browser through the shell.
                Process.Start("http://www.vendor.example/live-support/");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }

        #endregion

        #region Remove all the fies from the datagridview. 
        /// <summary>
        /// This event is used for removing all the added files from the user and clearing the datgrid view.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_removeall_Click(object sender, EventArgs e)
        {
            // Clears the list only after the user answers Yes. It then rebuilds the empty table's
            // columns and deletes the Converted folder beside the executable.
            string methodName = "btn_removeall_Click";
            try
            {
                if (GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.RemoveAllFiles,
                                GalneVan.Tools.Choice.YesNo,
                                GalneVan.Tools.IconType.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Common.IsRemove is raised before the table is emptied, so other code can
                    // tell that a removal is in progress.
                    Common.IsRemove = true;
                    // Columns, rows and constraints are all dropped, and AddColumsInGridView then
                    // rebuilds the column set on the same m_objDataTable, so the grid keeps its
                    // bound table.
                    m_objDataTable.Columns.Clear();
                    m_objDataTable.Rows.Clear();
                    // The shared file-name list is cleared together with the table, so files
                    // removed here count as new if they are added again.
                    Common.f_lstFileName.Clear();
                    m_objDataTable.Constraints.Clear();
                    m_objPresenter.AddColumsInGridView();
                    // With no rows left, remove and move buttons are disabled until files are
                    // added again.
                    btn_removeall.Enabled = false;
                    btn_Remove.Enabled = false;
                    sysButton_moveup.Enabled = false;
                    sysButton_movedown.Enabled = false;
                    m_objPresenter.SetColumnsWidth();
                    // Directory.Delete with recursive set removes the Converted folder with all of
                    // its contents.
                    if (Directory.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Converted"))
                    {
                        Directory.Delete(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Converted", true);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }
        /// <summary>
        /// Sets the defaults when the control loads. The destination starts as the user's Desktop,
        /// the table is created and bound, and the two password boxes get their placeholder
        /// behaviour.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Scan_Presenter_Load(object sender, EventArgs e)
        {
            try
            {
                txt_savingpath.Text = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                gv_Files.EnableHeadersVisualStyles = false;
                Common.isGenerateBates = true;
                // The table must exist before AddColumsInGridView and SetDataTable use it, and it
                // is the same m_objDataTable that the other handlers read and change.
                m_objDataTable = new DataTable();
                m_objPresenter.AddColumsInGridView();
                m_objPresenter.SetColumnsWidth();
                SetDataTable(m_objDataTable);
                //COMMON SETTINGS
                if (Common.IsDemo)
                {
                    // Demo mode limits numericCount to 1–5, while the full version allows 1–9;
                    // both start at 1.
                    numericCount.Minimum = 1;
                    numericCount.Maximum = 5;
                    numericCount.Value = 1;
                }
                else
                {
                    numericCount.Minimum = 1;
                    numericCount.Maximum = 9;
                    numericCount.Value = 1;
                }
                // Both password boxes start with the placeholder text. Their focus handlers treat
                // that exact text as empty.
                txtPermissionPass.Text = "Enter Password Here";
                txtUserPassword.Text = "Enter Password Here";
                txtPermissionPass.GotFocus += TxtPermissionPass_GotFocus;
                txtPermissionPass.LostFocus += TxtPermissionPass_LostFocus;
                txtUserPassword.GotFocus += TxtUserPassword_GotFocus;
                txtUserPassword.LostFocus += TxtUserPassword_LostFocus;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Scan_Presenter_Load Scan_Presenter_Load" + ex);
            }
        }

        /// <summary>
        /// Restores the placeholder when the box is left empty. PasswordChar '\0' turns masking off
        /// so the grey placeholder is readable, while any real input stays masked with '*' in
        /// black.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtUserPassword_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtUserPassword.Text))
                {
                    txtUserPassword.Text = "Enter Password Here";
                    txtUserPassword.PasswordChar = '\0';
                    txtUserPassword.ForeColor = Color.Gray;
                }
                else
                {
                    txtUserPassword.PasswordChar = '*';
                    txtUserPassword.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// On focus the placeholder is cleared, so it is never taken as a password. In both cases
        /// masking is switched on so typed text is hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtUserPassword_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (txtUserPassword.Text.Equals("Enter Password Here"))
                {
                    txtUserPassword.Text = null;
                    txtUserPassword.PasswordChar = '*';
                    txtUserPassword.ForeColor = Color.Black;
                }
                else
                {
                    txtUserPassword.PasswordChar = '*';
                    txtUserPassword.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same placeholder rule as the user password box, applied to txtPermissionPass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtPermissionPass_LostFocus(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtPermissionPass.Text))
                {
                    txtPermissionPass.Text = "Enter Password Here";
                    txtPermissionPass.PasswordChar = '\0';
                    txtPermissionPass.ForeColor = Color.Gray;
                }
                else
                {
                    txtPermissionPass.PasswordChar = '*';
                    txtPermissionPass.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the permission box's placeholder on focus and turns on masking, as for the user
        /// password box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void TxtPermissionPass_GotFocus(object sender, EventArgs e)
        {
            try
            {
                if (txtPermissionPass.Text.Equals("Enter Password Here"))
                {
                    txtPermissionPass.Text = null;
                    txtPermissionPass.PasswordChar = '*';
                    txtPermissionPass.ForeColor = Color.Black;
                }
                else
                {
                    txtPermissionPass.PasswordChar = '*';
                    txtPermissionPass.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        /// <summary>
        /// The grid hands out its own TextBox when a cell is edited. Column 2 is treated as a
        /// password column, so its editor shows the system mask character.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void gv_Files_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // CurrentCell is read without a null check; any exception is swallowed by the
                // empty catch.
                if (gv_Files.CurrentCell.ColumnIndex == 2) // my password column
                {
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        tb.UseSystemPasswordChar = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        #region Events

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_changepath_Click(object sender, EventArgs e)
        {
            // The logged method name differs from the handler's name, so log entries for this
            // button appear under that other name.
            string methodName = "btn_split_destination_Click";
            try
            {
                LoadNewFolderSource();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + methodName + ex);
            }
        }

        /// <summary>
        /// Decides which tab changes are allowed. Unless Common.isExtract is set, tab_status is
        /// never selectable. With isExtract set, only tabPage_AddPDF is blocked. Otherwise
        /// tabPage_AddPDF, tabimagepreview and tabsettings open only while Common.isAddNext is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabControl_split_merge_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (!Common.isExtract)
                {
                    if (tabControl_split_merge.SelectedTab == tab_status)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                if (Common.isExtract)
                {
                    // The return applies whatever tab is involved, so the later isAddNext checks
                    // never run while isExtract is set.
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                        e.Cancel = true;
                    return;
                }
                else
                {
                    if (tabControl_split_merge.SelectedTab == tab_status)
                    { }
                    else
                    {
                        // Selecting tabPage_AddPDF clears Common.isNext, even if the change is
                        // then cancelled below.
                        if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                            Common.isNext = false;
                    }
                    // Each of the three checks sets e.Cancel to the opposite of isAddNext. Tabs
                    // other than these three and tab_status are never cancelled here.
                    if (tabControl_split_merge.SelectedTab == tabPage_AddPDF)
                        if (Common.isAddNext) e.Cancel = false; else e.Cancel = true;
                    if (tabControl_split_merge.SelectedTab == tabimagepreview)
                        if (Common.isAddNext) e.Cancel = false; else e.Cancel = true;
                    if (tabControl_split_merge.SelectedTab == tabsettings)
                        if (Common.isAddNext) e.Cancel = false; else e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: tabPage_splitpdf_Click" + ex);
            }
        }
        #endregion

        /// <summary>
        /// Moves the single selected row up by one. The row is rebuilt in m_objDataTable and the
        /// selection and Common.CurrentIndex follow it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void sysButton_moveup_Click(object sender, EventArgs e)
        {
            try
            {
                if (gv_Files.SelectedRows.Count > 1)
                {
                    GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                           "Please select only one item.", GalneVan.Tools.Choice.OK,
                           GalneVan.Tools.IconType.Warning);
                    return;
                }
                // Common.CurrentIndex is the tracked position of the selected row, and 0 means it
                // is already at the top.
                if (Common.CurrentIndex == 0)
                {
                    GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName,
                        "You have selected the top item in the grid.", GalneVan.Tools.Choice.OK,
                        GalneVan.Tools.IconType.Warning);
                    return;
                }
                if (gv_Files.RowCount > 0)
                {
                    if (gv_Files.SelectedRows.Count > 0)
                    {
                        int Gridcount = gv_Files.Rows.Count;

                        // The index of the first selected cell's row is used, and it is assumed to
                        // match the row's index in m_objDataTable.
                        int selectedIndex = gv_Files.SelectedCells[0].OwningRow.Index;
                        if (selectedIndex == 0)
                        {
                            return;
                        }
                        // A new DataRow is filled from cells 0 and 1 only, so any other columns of
                        // the moved row take their default values.
                        DataRow dr = m_objDataTable.NewRow();
                        dr[0] = gv_Files.Rows[selectedIndex].Cells[0].Value.ToString();

                        dr[1] = gv_Files.Rows[selectedIndex].Cells[1].Value.ToString();
                        if (selectedIndex > 0)
                        {
                            // Remove then insert one position higher. For example, a row at index
                            // 2 is removed and reinserted at 1, row 1 shifts to 2, and the
                            // selection and Common.CurrentIndex become 1.
                            m_objDataTable.Rows.RemoveAt(selectedIndex);
                            m_objDataTable.Rows.InsertAt(dr, (selectedIndex - 1));
                            gv_Files.ClearSelection();
                            gv_Files.Rows[selectedIndex - 1].Selected = true;
                            Common.CurrentIndex = selectedIndex - 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : sysButton_moveup_Click" + ex);
            }
        }
    }
}
