/*
 * Drives the main form's screen by calling its event handlers directly, and answers the dialogs
 * each handler opens with a DialogAnswerer. Each test writes its images into its own temporary
 * folder, opens the form with a licence type through ProgramUi.Open, and works the screen with Run
 * and SelectRows. It then checks the grid rows, control states, the static Common settings and the
 * texts the dialogs showed. A handler that opens a dialog has to go through Run, because the
 * answerer only sees dialogs that open while it exists. Dispose closes the form and then deletes
 * the folder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ImageViewerPro.Tests
{
    /// <summary>
    /// The program's main screen (jobs P1-P5, P9-P12), from new MainForm(...) as the tries start it, with the
    /// file, folder and alert dialogs answered by the test.
    /// </summary>
    public class ProgramScreenTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so the Guid gives every test its own
        /// folder.
        /// </summary>
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "pvx-screen-" + Guid.NewGuid().ToString("N"));
        private MainForm m_objForm;

        public ProgramScreenTests()
        {
            Directory.CreateDirectory(m_strDir);
            // The list is static and outlives each form, so files added in an earlier test would
            // otherwise count as duplicates here.
            Common.f_lstFileName.Clear();
        }

        public void Dispose()
        {
            // The Exit test hides the form without disposing it, so only the IsDisposed check
            // decides whether the close question still has to be answered.
            if (m_objForm != null && !m_objForm.IsDisposed)
                ProgramUi.Close(m_objForm);
            // The delete is recursive, so it also removes the subfolders that Image creates for
            // nested names.
            Directory.Delete(m_strDir, true);
        }

        /// <summary>A noisy image (over 1 KB, so that the preview shows it), PNG, JPEG or BMP by its extension.</summary>
        private string Image(string p_strName)
        {
            string l_strPath = Path.Combine(m_strDir, p_strName);
            Directory.CreateDirectory(Path.GetDirectoryName(l_strPath));
            // The seed is the name's length, so a name gives the same pixels on every run, and
            // names of equal length (such as "a.png" and "c.png") get identical pictures.
            Random l_objRandom = new Random(p_strName.Length);
            using (Bitmap l_objBitmap = new Bitmap(120, 90))
            {
                for (int x = 0; x < 120; x++)
                    for (int y = 0; y < 90; y++)
                        l_objBitmap.SetPixel(x, y, Color.FromArgb(l_objRandom.Next(256), l_objRandom.Next(256), l_objRandom.Next(256)));
                // The format comes from the extension: ".png" gives PNG, ".jpg" gives JPEG, and
                // anything else (for example "b.bmp") is saved as BMP.
                l_objBitmap.Save(l_strPath, p_strName.EndsWith(".png") ? ImageFormat.Png : p_strName.EndsWith(".jpg") ? ImageFormat.Jpeg : ImageFormat.Bmp);
            }
            return l_strPath;
        }

        /// <summary>
        /// This needs m_objForm to be opened first, because every control lookup below goes through
        /// this presenter.
        /// </summary>
        private Scan_Presenter Screen
        {
            get { return m_objForm.ScanPresenterObj; }
        }

        /// <summary>
        /// A misspelled name gives a null FieldInfo inside ProgramUi.Field, so the lookup fails
        /// with a NullReferenceException rather than returning a default.
        /// </summary>
        private T Control<T>(string p_strName)
        {
            return ProgramUi.Field<T>(Screen, p_strName);
        }

        private List<string> GridFiles()
        {
            // Reads the first cell of each row as a full path, in grid order, so assertions on
            // this list check both the contents and the row order.
            return Screen.gv_Files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
        }

        /// <summary>Runs a handler of the screen with the dialogs that it opens answered in order.</summary>
        private DialogAnswerer Run(string p_strHandler, params string[] p_arrAnswers)
        {
            // The answerer takes its snapshot of open forms before the click, so only dialogs that
            // the handler opens get answered.
            using (DialogAnswerer l_objAnswerer = new DialogAnswerer(p_arrAnswers))
            {
                // Modal dialogs run their own message loop, so the answerer's timer ticks and
                // answers them while this call has not yet returned.
                ProgramUi.Click(Screen, p_strHandler);
                // Lets messages posted by the handler run before the answerer's timer is stopped.
                ProgramUi.Pump(50);
                // Leaving the using block stops the timer, but Seen can still be read from the
                // returned object; with no answers given, any dialog is answered "OK".
                return l_objAnswerer;
            }
        }

        /// <summary>Clicks the rows of the file grid (the first one becomes the current cell).</summary>
        private void SelectRows(params int[] p_arrRows)
        {
            // Clears earlier selections first; otherwise rows selected by a previous call would
            // stay selected and count as several rows.
            Screen.gv_Files.ClearSelection();
            Screen.gv_Files.CurrentCell = Screen.gv_Files.Rows[p_arrRows[0]].Cells[0];
            foreach (int l_iRow in p_arrRows)
                Screen.gv_Files.Rows[l_iRow].Selected = true;
            // Setting Selected does not raise a click, so the handler is called with column 0 and
            // the first row, as a mouse click on it would.
            ProgramUi.Call(Screen, "gv_Files_CellClick", Screen.gv_Files, new DataGridViewCellEventArgs(0, p_arrRows[0]));
        }

        private string[] AddThree(string p_strLicence)
        {
            m_objForm = ProgramUi.Open(p_strLicence);
            // The folder dialog is answered with the temporary folder, so that folder becomes the
            // destination before any file is added.
            Run("btn_changepath_Click", m_strDir);
            string[] l_arrFiles = { Image("a.png"), Image("b.bmp"), Image("c.png") };
            // The three paths are joined with '|' and chosen in a single file dialog; the returned
            // array keeps that order, and tests compare the grid against it.
            Run("btn_addFiles_Click", string.Join("|", l_arrFiles));
            return l_arrFiles;
        }

        [Fact]
        public void Start_DemoShowsItsTitleAndTheFileTab()
        {
            m_objForm = ProgramUi.Open("DEMO");

            Assert.Equal("PrinoVex Image Converter 1.0 - Demo Version", m_objForm.Text);
            Assert.True(Common.IsDemo);
            // A demo start should land on the file tab, with an empty grid and the merge button
            // disabled.
            Assert.Same(Control<TabPage>("tabPage_AddPDF"), Control<TabControl>("tabControl_split_merge").SelectedTab);
            Assert.Equal(0, Screen.gv_Files.Rows.Count);
            Assert.False(Screen.btn_merge.Enabled);
        }

        [Fact]
        public void AddFiles_FillsTheGridAndAlertsOnADuplicateAndAnUnsupportedType()
        {
            m_objForm = ProgramUi.Open("FULL");
            // A plain text file with a ".doc" extension exercises the unsupported-type alert.
            string l_strRed = Image("red.png"), l_strBlue = Image("blue.bmp"), l_strText = Path.Combine(m_strDir, "notes.doc");
            File.WriteAllText(l_strText, "not an image");

            Run("btn_addFiles_Click", l_strRed + "|" + l_strBlue);
            // Adding red again should raise the duplicate alert, answered with OK, and leave the
            // grid at two rows.
            DialogAnswerer l_objAgain = Run("btn_addFiles_Click", l_strRed, "OK");
            DialogAnswerer l_objWrongType = Run("btn_addFiles_Click", l_strText, "OK");

            Assert.Equal("PrinoVex Image Converter 1.0 - Full Version", m_objForm.Text);
            Assert.Equal(new[] { l_strRed, l_strBlue }, GridFiles());
            Assert.Equal(new[] { "Selected File(s)", "Size (KB)" }, Screen.gv_Files.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Contains(l_objAgain.Seen, s => s.Contains("The image file is already added in the list."));
            Assert.Contains(l_objWrongType.Seen, s => s.Contains(".doc file type is not supported."));
            Assert.True(Screen.btn_merge.Enabled);
        }

        [Fact]
        public void AddFolder_AddsEveryImageBelowItAndAlertsOnDuplicatesAndAnEmptyFolder()
        {
            m_objForm = ProgramUi.Open("FULL");
            // One image sits directly in the album folder and one in a nested subfolder, so the
            // folder add has to search below its top level.
            string l_strTop = Image(Path.Combine("album", "top.png")), l_strDeep = Image(Path.Combine("album", "2024", "deep.bmp"));
            File.WriteAllText(Path.Combine(m_strDir, "album", "readme.doc"), "skip me");
            string l_strEmpty = Path.Combine(m_strDir, "empty");
            Directory.CreateDirectory(l_strEmpty);

            Run("btn_addFolders_Click", Path.Combine(m_strDir, "album"));
            DialogAnswerer l_objAgain = Run("btn_addFolders_Click", Path.Combine(m_strDir, "album"), "OK");
            DialogAnswerer l_objEmpty = Run("btn_addFolders_Click", l_strEmpty, "OK");

            // Both lists are sorted, because only which files were added is checked, not the order
            // they were found in.
            Assert.Equal(new[] { l_strDeep, l_strTop }.OrderBy(f => f), GridFiles().OrderBy(f => f));
            Assert.Contains(l_objAgain.Seen, s => s.Contains("already added"));
            Assert.Contains(l_objEmpty.Seen, s => s.Contains(Common.EmptyFolder));
        }

        [Fact]
        public void RemoveAndRemoveAll_TakeTheRowsOutAfterTheQuestion()
        {
            string[] l_arrFiles = AddThree("FULL");

            SelectRows(1);
            // No answer is given, so any dialog from this handler would be answered with the
            // default "OK".
            Run("btn_Remove_Click");
            // Answering No must leave the two remaining rows untouched; they are captured before
            // the Yes run empties the grid.
            DialogAnswerer l_objNo = Run("btn_removeall_Click", "No");
            List<string> l_lstAfterNo = GridFiles();
            Run("btn_removeall_Click", "Yes");

            Assert.Equal(new[] { l_arrFiles[0], l_arrFiles[2] }, l_lstAfterNo);
            Assert.Contains(l_objNo.Seen, s => s.Contains(Common.RemoveAllFiles));
            Assert.Empty(GridFiles());
            Assert.Empty(Common.f_lstFileName);
            Assert.False(Screen.btn_removeall.Enabled);
        }

        [Fact]
        public void MoveUpAndDown_MoveTheRowAndAlertAtTheEdgesAndOnSeveralRows()
        {
            string[] l_arrFiles = AddThree("FULL");

            SelectRows(1);
            // With [a, b, c] and row 1 selected, moving up gives [b, a, c].
            Run("sysButton_moveup_Click");
            List<string> l_lstUp = GridFiles();
            // No new selection is made, so the alert expects the moved row to be at the top and
            // still selected.
            DialogAnswerer l_objTop = Run("sysButton_moveup_Click", "OK");
            SelectRows(2);
            DialogAnswerer l_objBottom = Run("sysButton_movedown_Click", "OK");
            SelectRows(0);
            // Row 0 now holds b, so moving it down puts the order back to [a, b, c].
            Run("sysButton_movedown_Click");
            List<string> l_lstDown = GridFiles();
            SelectRows(0, 1);
            DialogAnswerer l_objSeveral = Run("sysButton_movedown_Click", "OK");

            Assert.Equal(new[] { l_arrFiles[1], l_arrFiles[0], l_arrFiles[2] }, l_lstUp);
            Assert.Contains(l_objTop.Seen, s => s.Contains("You have selected the top item in the grid."));
            Assert.Contains(l_objBottom.Seen, s => s.Contains("You have selected the last item in the grid."));
            Assert.Equal(new[] { l_arrFiles[0], l_arrFiles[1], l_arrFiles[2] }, l_lstDown);
            Assert.Contains(l_objSeveral.Seen, s => s.Contains("Please select only one item."));
        }

        [Fact]
        public void Next_ShowsThePreviewAndItsButtonsMoveThroughTheImages()
        {
            m_objForm = ProgramUi.Open("FULL");
            string l_strJpeg = Image("first.jpg"), l_strLast = Image("last.jpg");
            string l_strBase64 = Path.Combine(m_strDir, "second.txt");
            // The second file holds a JPEG as Base64 text, and the third is a HEIC sample copied
            // from the Data folder next to the build output.
            File.WriteAllText(l_strBase64, Convert.ToBase64String(File.ReadAllBytes(Image("second-source.jpg"))));
            string l_strHeic = Path.Combine(m_strDir, "third.heic");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "sample.heic"), l_strHeic);
            Run("btn_changepath_Click", m_strDir);
            Run("btn_addFiles_Click", string.Join("|", l_strJpeg, l_strBase64, l_strHeic, l_strLast));
            Label l_lblCount = Control<Label>("lblimagecount");
            TableLayoutPanel l_objPicture = Control<TableLayoutPanel>("tableLayoutPanel1");
            List<string> l_lstSeen = new List<string>();
            Action l_objLook = () =>
            {
                // The preview's picture box is found inside the panel at cell (0,0) of the table
                // layout.
                PictureBox l_objBox = ((Panel)l_objPicture.GetControlFromPosition(0, 0)).Controls.OfType<PictureBox>().Single();
                // Lets the box paint before its pixels are read from the screen.
                ProgramUi.Pump(100);
                // what the screen shows over the picture box: the noisy picture has many colours, an empty box one
                HashSet<int> l_setColours = new HashSet<int>();
                using (Bitmap l_objScreen = new Bitmap(100, 80))
                {
                    using (Graphics l_objGraphics = Graphics.FromImage(l_objScreen))
                        l_objGraphics.CopyFromScreen(l_objBox.PointToScreen(Point.Empty), Point.Empty, l_objScreen.Size);
                    // Sampling every fourth pixel of the 100 by 80 region gives 25 × 20 = 500
                    // samples, so more than 50 distinct colours means a picture is drawn.
                    for (int x = 0; x < 100; x += 4)
                        for (int y = 0; y < 80; y += 4)
                            l_setColours.Add(l_objScreen.GetPixel(x, y).ToArgb());
                }
                // Each entry is the counter text, the image width and drawn or blank, for example
                // "3/4 160 drawn" for the HEIC, the only image here that is not 120 wide.
                l_lstSeen.Add(l_lblCount.Text + " " + l_objBox.Image.Width + (l_setColours.Count > 50 ? " drawn" : " blank"));
            };
            Action<string> l_objPress = p_strHandler => { Run(p_strHandler); l_objLook(); };

            // The assertion below expects the merge button to open the preview tab at the first
            // image.
            Run("btn_merge_Click");
            l_objLook();
            l_objPress("sysnext_Click");
            l_objPress("sysnext_Click");
            l_objPress("syslastimage_Click");
            l_objPress("sysprevious_Click");
            l_objPress("sysprevious_Click");
            l_objPress("sysfirstimage_Click");

            Assert.Same(Control<TabPage>("tabimagepreview"), Control<TabControl>("tabControl_split_merge").SelectedTab);
            // The sequence of clicks is next, next, last, previous, previous, first, so the
            // counter goes 1, 2, 3, 4, 3, 2, 1.
            Assert.Equal(new[] { "1/4 120 drawn", "2/4 120 drawn", "3/4 160 drawn", "4/4 120 drawn", "3/4 160 drawn", "2/4 120 drawn", "1/4 120 drawn" }, l_lstSeen);
        }

        [Fact]
        public void Settings_TheConversionTypeEnablesItsSettingsAndAnEmptyPasswordIsRefused()
        {
            AddThree("FULL");
            Run("btn_merge_Click");
            // Moves from the preview tab on to the settings tab, where the conversion type is
            // chosen.
            Run("sysnextpage_Click");
            ComboBox l_cmbType = Screen.cmbconversiontype;
            List<string> l_lstTypes = l_cmbType.Items.Cast<object>().Select(i => i.ToString()).ToList();

            l_cmbType.SelectedItem = "PNG";
            // The order here (panel visible, group box, page size, preview button) matches the
            // expected array in the assertion.
            bool[] l_arrPng = { Control<Panel>("ImgConSPanel").Visible, Control<GroupBox>("groupBox5").Enabled, Screen.chk_pagesize.Enabled, Control<GalneVan.Tools.SysButton.SysButton>("btnpreview").Visible };
            l_cmbType.SelectedItem = "PDF";
            Screen.radiosinglePDF.Checked = true;
            Screen.chk_pagesize.SelectedItem = "Letter";
            Screen.rdo_landscape.Checked = true;
            Screen.cmbaddencryption.Checked = true;
            // Encryption is on but the user password is empty, so converting should raise an alert
            // and stay on the settings tab.
            DialogAnswerer l_objConvert = Run("btnconvert_Click", "OK");

            Assert.Equal(new[] { "PDF", "DOC", "DOCX", "HTML", "TEXT(Base64)", "JPG", "JPEG", "PNG", "APNG", "BMP", "WEBP", "GIF", "TIFF", "TIF", "TGA", "JPEG2000(J2K)", "JPEG2000(JP2)", "HEIC" }, l_lstTypes);
            Assert.Equal(new[] { true, false, false, false }, l_arrPng);
            Assert.True(Screen.numericCount.Enabled);
            Assert.True(Control<TextBox>("txtUserPassword").Enabled);
            Assert.Equal("Letter", Common.PageSize);
            Assert.True(Common.isOrientation);
            Assert.Contains(l_objConvert.Seen, s => s.Contains("Please enter user password"));
            Assert.Same(Control<TabPage>("tabsettings"), Control<TabControl>("tabControl_split_merge").SelectedTab);
            // a typed password stays when the user leaves its box and comes back to it
            foreach (string l_strBox in new[] { "UserPassword", "PermissionPass" })
            {
                TextBox l_txtBox = Control<TextBox>("txt" + l_strBox);
                // Box names build the handler names, for example "UserPassword" gives the field
                // txtUserPassword and the handlers TxtUserPassword_GotFocus and
                // TxtUserPassword_LostFocus, called in focus order.
                ProgramUi.Call(Screen, "Txt" + l_strBox + "_GotFocus", l_txtBox, EventArgs.Empty);
                l_txtBox.Text = "typed-pw";
                ProgramUi.Call(Screen, "Txt" + l_strBox + "_LostFocus", l_txtBox, EventArgs.Empty);
                ProgramUi.Call(Screen, "Txt" + l_strBox + "_GotFocus", l_txtBox, EventArgs.Empty);
                Assert.Equal("typed-pw", l_txtBox.Text);
            }
        }

        [Fact]
        public void ChangePath_PutsTheChosenFolderInTheDestination()
        {
            m_objForm = ProgramUi.Open("FULL");

            Run("btn_changepath_Click", m_strDir);

            Assert.Equal(m_strDir, Control<TextBox>("txt_savingpath").Text);
        }

        [Fact]
        public void AboutUs_ShowsTheProductVersionAndSite()
        {
            m_objForm = ProgramUi.Open("DEMO");

            DialogAnswerer l_objAbout = Run("aboutus_Click", "OK");

            // Assert.Single also checks that the about action opened exactly one dialog.
            string l_strAbout = Assert.Single(l_objAbout.Seen);
            Assert.Contains(Common.AppName, l_strAbout);
            Assert.Contains(Common.APPVERSION, l_strAbout);
            Assert.Contains(Common.website, l_strAbout);
            // The year comes from the clock at run time, so it matches the current year.
            Assert.Contains("© " + DateTime.Now.Year, l_strAbout);
        }

        [Fact]
        public void ReActivateLicence_DeletesTheActivationFileAfterYes()
        {
            // The activation file is written next to the program assembly before the form opens,
            // so the form can find it at start-up.
            string l_strActivation = Path.GetDirectoryName(typeof(MainForm).Assembly.Location) + "\\pad.pcf";
            File.WriteAllText(l_strActivation, "activation");
            try
            {
                m_objForm = ProgramUi.Open("FULL");
                ToolStripMenuItem l_mnuReActivate = Control<ToolStripMenuItem>("reActivateLicenseToolStripMenuItem");
                // Read before any click, to check that the menu item starts enabled under a full
                // licence.
                bool l_bEnabled = l_mnuReActivate.Enabled;

                DialogAnswerer l_objNo = Run("reActivateLicenseToolStripMenuItem_Click", "No");
                bool l_bKeptAfterNo = File.Exists(l_strActivation);
                Run("reActivateLicenseToolStripMenuItem_Click", "Yes");

                Assert.True(l_bEnabled);
                Assert.True(l_bKeptAfterNo);
                Assert.Contains(l_objNo.Seen, s => s.Contains("Do you want to activate the product using new activation key?"));
                Assert.False(File.Exists(l_strActivation));
            }
            finally
            {
                // Runs even when an assertion fails; File.Delete does not throw if the Yes answer
                // already removed the file.
                File.Delete(l_strActivation);
            }
        }

        [Fact]
        public void Exit_AsksAndOnYesRemovesTheConvertedFolder()
        {
            m_objForm = ProgramUi.Open("DEMO");
            // The Converted folder beside the assembly is created so that its removal on exit can
            // be checked.
            string l_strConverted = Path.GetDirectoryName(typeof(MainForm).Assembly.Location) + "\\Converted";
            Directory.CreateDirectory(l_strConverted);

            DialogAnswerer l_objNo = Run("exit_toolStripMenuItem_Click", "No");
            // After No, the form must still exist and be visible; after Yes it is hidden, and the
            // class's Dispose closes it.
            bool l_bOpenAfterNo = !m_objForm.IsDisposed && m_objForm.Visible;
            Run("exit_toolStripMenuItem_Click", "Yes");

            Assert.True(l_bOpenAfterNo);
            Assert.Contains(l_objNo.Seen, s => s.Contains(Common.Camcel_Previous));
            Assert.False(Directory.Exists(l_strConverted));
            Assert.False(m_objForm.Visible);
        }
    }
}
