using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalneVan.Library;
using GalneVan.Tools.SysPrerequesite;
using GalneVan.Widgets.SysBatchBrowse;
using Xunit;
using SysGrid = GalneVan.Tools.SysDataGridView.SysDataGridView;

namespace ImageViewerPro.Tests
{
    /// <summary>
    /// The GalneVan library's own jobs (Prerequesite, SysBatchBrowse, RecentFiles, SysDataGridView, SysForm and
    /// the movable Sys* controls), driven through the library's classes as a caller uses them.
    /// </summary>
    public class LibraryJobsTests
    {
        /// <summary>
        /// Instance members only, public or not; static methods are never found by Raise.
        /// </summary>
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Calls a control's own (non-public) member, as the window system would on an event.</summary>
        private static void Raise(object p_objTarget, Type p_objType, string p_strMethod, params object[] p_arrArgs)
        {
            // The first method with that name and argument count is taken; overloads of the same
            // count would be ambiguous.
            p_objType.GetMethods(Any).First(m => m.Name == p_strMethod && m.GetParameters().Length == p_arrArgs.Length).Invoke(p_objTarget, p_arrArgs);
        }

        /// <summary>The folder the test's copy of an assembly was built to (the tests run on shadow copies).</summary>
        private static string BuildFolder(Type p_objType)
        {
            // CodeBase points at the build output, while Location would give the shadow copy's
            // folder. Uri.LocalPath turns the file URI into a path.
            return Path.GetDirectoryName(new Uri(p_objType.Assembly.CodeBase).LocalPath);
        }

        private static Color Middle(Image p_objImage)
        {
            // Copied into a Bitmap so GetPixel works on any Image, such as an ImageList entry.
            Bitmap l_objBitmap = new Bitmap(p_objImage);
            return l_objBitmap.GetPixel(l_objBitmap.Width / 2, l_objBitmap.Height / 2);
        }

        /// <summary>Closes the dialog after p_objCheck has looked at it, so that nothing can hang.</summary>
        private static void ShowAndCheck(Form p_objForm, Action p_objCheck)
        {
            Exception l_objError = null;
            System.Windows.Forms.Timer l_objTimer = new System.Windows.Forms.Timer { Interval = 200 };
            l_objTimer.Tick += (sender, e) =>
            {
                // Stopped first so the check runs once.
                l_objTimer.Stop();
                // A failure is kept instead of thrown inside the message loop, so the form still
                // gets closed.
                try { p_objCheck(); }
                catch (Exception ex) { l_objError = ex; }
                // The check may already have closed the form, for example by clicking OK.
                if (p_objForm.Visible)
                    p_objForm.Close();
            };
            l_objTimer.Start();
            try
            {
                p_objForm.ShowDialog();
            }
            finally
            {
                l_objTimer.Dispose();
            }
            // Thrown only after ShowDialog has returned. The original exception is kept as the
            // inner one.
            if (l_objError != null)
                throw new Exception(l_objError.Message, l_objError);
        }

        /// <summary>
        /// L4: the selected checks are listed with the pass/fail image of the form's image list, a row click shows that
        /// row's details, OK closes. (Only local checks: the two internet checks stay off.)
        /// </summary>
        [Fact]
        public void Prerequesite_ListsChecksWithPassFailImages_RowClickShowsDetails_OkCloses()
        {
            // Only these two checks are on; every other check, including both internet checks,
            // stays off.
            Requisite l_objRequisite = new Requisite { AdobeReader = true, FrameWork35 = true };
            using (Prerequesite l_objForm = new Prerequesite(l_objRequisite))
            {
                ImageList l_objImages = ProgramUi.Field<ImageList>(l_objForm, "imageList");
                DataGridView l_objGrid = ProgramUi.Field<DataGridView>(l_objForm, "PrerequisteDataGridView");
                Label l_lblDetails = ProgramUi.Field<Label>(l_objForm, "ActionLabel");
                string l_strFirstDetails = null, l_strClickedDetails = null;
                ShowAndCheck(l_objForm, () =>
                {
                    Assert.IsType<DataGridViewImageColumn>(l_objGrid.Columns["Status"]);
                    // Adobe Reader is not in this machine's registry; the .NET 3.5 check counts an unreadable key as present.
                    Assert.Equal("Adobe Reader", l_objGrid[0, 0].Value);
                    // Image 1 marks a failed check and image 0 a passed one: Adobe Reader is
                    // missing, .NET 3.5 is found.
                    Assert.Equal(Middle(l_objImages.Images[1]), Middle((Image)l_objGrid[1, 0].Value));
                    Assert.Equal(".Net Framework 3.5", l_objGrid[0, 1].Value);
                    Assert.Equal(Middle(l_objImages.Images[0]), Middle((Image)l_objGrid[1, 1].Value));
                    // Before any click, the label shows the first row's details.
                    l_strFirstDetails = l_lblDetails.Text;
                    // Column 0 of row 1, the .NET 3.5 row.
                    Raise(l_objForm, typeof(Prerequesite), "PrerequisteDataGridView_CellClick", l_objGrid, new DataGridViewCellEventArgs(0, 1));
                    l_strClickedDetails = l_lblDetails.Text;
                    ProgramUi.Field<Button>(l_objForm, "sysButton_Ok").PerformClick();
                });

                Assert.Equal("Adobe Reader is not installed on the machine.", l_strFirstDetails);
                Assert.Equal(".Net Framework 3.5 is installed on the machine.", l_strClickedDetails);
                Assert.True(l_objForm.m_OkButtonClick);
                Assert.False(l_objForm.Visible);
            }
        }

        /// <summary>
        /// L5 and L9: files added with Add File and a dropped folder are listed with their icon (SysIconExtractor through
        /// the shell32 stand-in), name, size and path, and kept in m_arlPathLists; a file dropped again adds nothing;
        /// Remove takes the selected row out of both, Remove All empties both.
        /// </summary>
        [Fact]
        public void SysBatchBrowse_AddDropRemoveAndRemoveAll_KeepTheRowsAndThePaths()
        {
            string l_strDir = Path.Combine(Path.GetTempPath(), "gvdrop" + Guid.NewGuid().ToString("N"));
            string l_strFolder = Path.Combine(l_strDir, "album"), l_strBig = Path.Combine(l_strDir, "big.png"), l_strSmall = Path.Combine(l_strDir, "small.txt");
            Directory.CreateDirectory(l_strFolder);
            // 3 × 1024 + 10 = 3082 bytes shows as "3 KB", and the one-byte text file as "0 KB", so
            // sizes are whole kilobytes rounded down.
            File.WriteAllBytes(l_strBig, new byte[3 * 1024 + 10]);
            File.WriteAllText(l_strSmall, "x");
            File.WriteAllText(Path.Combine(l_strFolder, "inside.txt"), "x");
            try
            {
                using (Form l_objHost = new Form { Size = new Size(800, 400) })
                using (SysBatchBrowse l_objBrowse = new SysBatchBrowse { Dock = DockStyle.Fill })
                {
                    l_objHost.Controls.Add(l_objBrowse);
                    l_objHost.Show();
                    DataGridView l_objGrid = ProgramUi.Field<DataGridView>(l_objBrowse, "dataGridViewFiles");
                    Func<string[]> l_objRows = () => l_objGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value + " " + r.Cells[3].Value).ToArray();
                    using (new DialogAnswerer(l_strBig + "|" + l_strSmall))
                        Raise(l_objBrowse, typeof(SysBatchBrowse), "SysButtonAddFile_Click", null, EventArgs.Empty);
                    // small.txt is already listed, so this drop adds only the folder.
                    Raise(l_objBrowse, typeof(SysBatchBrowse), "DataGridViewFiles_DragDrop", l_objBrowse,
                        new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { l_strFolder, l_strSmall }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                    // A folder row has an empty size, hence the two spaces.
                    Assert.Equal(new[] { "big.png 3 KB " + l_strBig, "small.txt 0 KB " + l_strSmall, "album  " + l_strFolder }, l_objRows());
                    Assert.Equal(new[] { l_strBig, l_strSmall, l_strFolder }, l_objBrowse.m_arlPathLists.Cast<string>());
                    // the grid draws each row's icon: the stand-in's plain page, white inside a grey border
                    Rectangle l_rctIcon = l_objGrid.GetCellDisplayRectangle(0, 0, false);
                    using (Bitmap l_objDrawn = new Bitmap(l_objGrid.Width, l_objGrid.Height))
                    {
                        l_objGrid.DrawToBitmap(l_objDrawn, new Rectangle(Point.Empty, l_objGrid.Size));
                        int l_iGrey = 0;
                        for (int x = l_rctIcon.Left; x < l_rctIcon.Right; x++)
                            for (int y = l_rctIcon.Top; y < l_rctIcon.Bottom; y++)
                                l_iGrey += l_objDrawn.GetPixel(x, y).ToArgb() == Color.Gray.ToArgb() ? 1 : 0;
                        // A grey one-pixel outline of a 16×16 icon: 4 sides of 16 minus the 4
                        // corners counted twice = 60 pixels.
                        Assert.Equal(4 * 16 - 4, l_iGrey);
                    }

                    // Cleared first so that only small.txt is selected when Remove runs.
                    l_objGrid.ClearSelection();
                    l_objGrid.Rows[1].Selected = true;
                    Raise(l_objBrowse, typeof(SysBatchBrowse), "SysButtonRemove_Click", null, EventArgs.Empty);
                    Assert.Equal(new[] { "big.png 3 KB " + l_strBig, "album  " + l_strFolder }, l_objRows());
                    Assert.Equal(new[] { l_strBig, l_strFolder }, l_objBrowse.m_arlPathLists.Cast<string>());

                    Raise(l_objBrowse, typeof(SysBatchBrowse), "SysButtonRemoveAll_Click", null, EventArgs.Empty);
                    Assert.Empty(l_objRows());
                    Assert.Empty(l_objBrowse.m_arlPathLists);
                }
            }
            finally
            {
                Directory.Delete(l_strDir, true);
            }
        }

        /// <summary>
        /// L6: Add puts the file on top of the recent-files menu (its click gives the path) and into Sys.rf;
        /// the next run's Init builds the menu from Sys.rf and keeps the file for the run after it. A long path in
        /// a drive's root is shortened to "C:\...\name".
        /// </summary>
        [Fact]
        public void RecentFiles_AddThenNextRunInit_MenuComesBackFromSysRf()
        {
            // RecentFiles reads and writes Sys.rf in the current directory, so the test points
            // that at its own folder and restores it afterwards.
            string l_strOldDir = Environment.CurrentDirectory;
            string l_strDir = Path.Combine(Path.GetTempPath(), "gvrf" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(l_strDir);
            string l_strFile = Path.Combine(l_strDir, "photo.png");
            File.WriteAllText(l_strFile, "x");
            try
            {
                Environment.CurrentDirectory = l_strDir;
                string l_strClicked = null;
                RecentFiles.MethodToCall l_objOnClick = (sender, e) => l_strClicked = (string)((ToolStripItem)sender).Tag;

                ToolStripMenuItem l_mnuFirstRun = new ToolStripMenuItem("Recent Files");
                // No Sys.rf exists yet, so the first run starts with an empty menu.
                RecentFiles.Init(l_mnuFirstRun, l_objOnClick);
                RecentFiles.Add(ref l_mnuFirstRun, l_strFile, l_objOnClick);
                Assert.Equal(l_strFile, l_mnuFirstRun.DropDownItems[0].Text);
                l_mnuFirstRun.DropDownItems[0].PerformClick();
                Assert.Equal(l_strFile, l_strClicked);
                Assert.Equal(new[] { l_strFile }, File.ReadAllLines(Path.Combine(l_strDir, "Sys.rf")));

                ToolStripMenuItem l_mnuNextRun = new ToolStripMenuItem("Recent Files");
                RecentFiles.Init(l_mnuNextRun, l_objOnClick);
                // Single: Init lists the stored file exactly once.
                Assert.Equal(l_strFile, (string)l_mnuNextRun.DropDownItems.Cast<ToolStripItem>().Single().Tag);
                Assert.Equal(new[] { l_strFile }, File.ReadAllLines(Path.Combine(l_strDir, "Sys.rf")));

                // The file need not exist. The name is 54 characters, so "C:\" plus it is long
                // enough to be shortened, with only the name kept after "C:\...\".
                string l_strRootFile = @"C:\" + new string('p', 50) + ".png";
                RecentFiles.Add(ref l_mnuNextRun, l_strRootFile, l_objOnClick);
                Assert.Equal(@"C:\...\" + new string('p', 50) + ".png", l_mnuNextRun.DropDownItems[0].Text);
            }
            finally
            {
                // Restored before the delete, so the folder is no longer the process's current
                // directory.
                Environment.CurrentDirectory = l_strOldDir;
                Directory.Delete(l_strDir, true);
            }
        }

        /// <summary>L7: the virtual data source shows the DataTable's rows; header clicks sort ascending, then descending.</summary>
        [Fact]
        public void SysDataGridView_VirtualSource_HeaderClickSortsAscendingThenDescending()
        {
            DataTable l_tblFiles = new DataTable();
            l_tblFiles.Columns.Add("Name", typeof(string));
            l_tblFiles.Columns.Add("Size", typeof(long));
            l_tblFiles.Rows.Add("b.png", 20L);
            l_tblFiles.Rows.Add("a.png", 300L);
            l_tblFiles.Rows.Add("c.png", 1L);
            using (Form l_objForm = new Form())
            using (SysGrid l_objGrid = new SysGrid { VirtualMode = true })
            {
                l_objGrid.Columns.Add("Name", "Name");
                l_objGrid.Columns.Add("Size", "Size");
                l_objForm.Controls.Add(l_objGrid);
                l_objGrid.SetVirtualDataSource(l_tblFiles);
                Func<int, string> l_objColumn = p_intColumn => string.Join(",", Enumerable.Range(0, l_objGrid.RowCount).Select(r => l_objGrid[p_intColumn, r].Value.ToString()));
                // The protected method is found on DataGridView, and reflection calls it
                // virtually, so SysGrid's own override runs. Row index -1 marks the header.
                Action<int> l_objHeaderClick = p_intColumn => Raise(l_objGrid, typeof(DataGridView), "OnColumnHeaderMouseClick",
                    new DataGridViewCellMouseEventArgs(p_intColumn, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));

                Assert.Equal("b.png,a.png,c.png", l_objColumn(0));
                l_objHeaderClick(1);
                Assert.Equal("1,20,300", l_objColumn(1));
                l_objHeaderClick(1);
                Assert.Equal("300,20,1", l_objColumn(1));
                // Whole rows move with the sort: the names follow the sizes.
                Assert.Equal("a.png,b.png,c.png", l_objColumn(0));
            }
        }

        /// <summary>A caller's SysForm, as callers derive it: its controls get the SysForm handlers.</summary>
        private sealed class CallerForm : GalneVan.Tools.SysForm.SysForm
        {
            public readonly Panel Panel = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            public readonly Button Button = new Button { Text = "Convert", Location = new Point(10, 60) };
            public readonly GalneVan.Tools.SysPanel.SysPanel TitlePanel = new GalneVan.Tools.SysPanel.SysPanel { Dock = DockStyle.Top, Height = 30, Movable = true };
            public readonly GalneVan.Tools.SysLabel.SysLabel TitleLabel = new GalneVan.Tools.SysLabel.SysLabel { Text = "Title", Location = new Point(5, 5), Movable = true };

            public CallerForm()
            {
                TitlePanel.Controls.Add(TitleLabel);
                Controls.Add(Button);
                Controls.Add(Panel);
                Controls.Add(TitlePanel);
                // Called after every control is added, since only the controls in the given
                // collection get the handlers.
                RegisterControlEvents(Controls);
            }
        }

        /// <summary>
        /// L8: on a SysForm the button gets the satellite highlight image while the mouse is over it, a panel paints
        /// (its focus-frame handler keeps the missing Windows GetFocus inside its catch), and a movable SysPanel or
        /// SysLabel drags the form by the mouse's move.
        /// </summary>
        [Fact]
        public void SysForm_ButtonHighlight_PanelPaints_MovablePanelAndLabelDragTheForm()
        {
            // SysForm reads <GalneVan.dll folder> + "\SatelliteAssembly.dll"; on Linux that names this file.
            string l_strBin = Path.GetDirectoryName(typeof(GalneVan.Tools.SysForm.SysForm).Assembly.Location);
            // Copied from the build folder next to the shadow-copied GalneVan.dll, under the name
            // SysForm builds from that folder.
            File.Copy(Path.Combine(BuildFolder(typeof(GalneVan.Tools.SysForm.SysForm)), "SatelliteAssembly.dll"), l_strBin + "\\SatelliteAssembly.dll", true);
            try
            {
                ShowCallerForm();
            }
            finally
            {
                // Removed afterwards so the copy doesn't stay beside the shadow copy.
                File.Delete(l_strBin + "\\SatelliteAssembly.dll");
            }
        }

        private static void ShowCallerForm()
        {
            using (CallerForm l_objForm = new CallerForm { StartPosition = FormStartPosition.Manual, Location = new Point(100, 100) })
            {
                l_objForm.Show();
                // Lets the shown form finish its pending messages before events are raised on its
                // controls.
                Application.DoEvents();

                Raise(l_objForm.Button, typeof(Control), "OnMouseEnter", EventArgs.Empty);
                Image l_objHighlight = l_objForm.Button.BackgroundImage;
                Assert.NotNull(l_objHighlight);
                Raise(l_objForm.Button, typeof(Control), "OnMouseLeave", EventArgs.Empty);
                Assert.Null(l_objForm.Button.BackgroundImage);
                // the highlight is loaded once, not as a new bitmap on every hover
                Raise(l_objForm.Button, typeof(Control), "OnMouseEnter", EventArgs.Empty);
                Assert.Same(l_objHighlight, l_objForm.Button.BackgroundImage);

                using (Bitmap l_objCanvas = new Bitmap(50, 50))
                using (Graphics l_objGraphics = Graphics.FromImage(l_objCanvas))
                    Raise(l_objForm.Panel, typeof(Control), "OnPaint", new PaintEventArgs(l_objGraphics, new Rectangle(0, 0, 50, 50)));

                int l_iMoves = 0;
                l_objForm.TitlePanel.MouseMove += (sender, e) => l_iMoves++;
                l_objForm.TitleLabel.MouseMove += (sender, e) => l_iMoves++;
                Raise(l_objForm.TitlePanel, typeof(GalneVan.Tools.SysPanel.SysPanel), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Raise(l_objForm.TitlePanel, typeof(GalneVan.Tools.SysPanel.SysPanel), "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
                // Mouse down at (10,10), move to (30,25): the form moves by (20,15), from
                // (100,100) to (120,115).
                Assert.Equal(new Point(120, 115), l_objForm.Location);
                Raise(l_objForm.TitleLabel, typeof(GalneVan.Tools.SysLabel.SysLabel), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                Raise(l_objForm.TitleLabel, typeof(GalneVan.Tools.SysLabel.SysLabel), "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 5, 0, 0));
                // Down at (10,10), move to (5,0): a move of (-5,-10), from (120,115) to (115,105).
                Assert.Equal(new Point(115, 105), l_objForm.Location);
                // Each drag move still reaches the control's own MouseMove subscribers.
                Assert.Equal(2, l_iMoves);
                l_objForm.Close();
            }
        }

        private static Bitmap Painted(Control p_objControl)
        {
            Bitmap l_objCanvas = new Bitmap(p_objControl.Width, p_objControl.Height);
            using (Graphics l_objGraphics = Graphics.FromImage(l_objCanvas))
            {
                // A white background, so the colour checks see only what OnPaint drew.
                l_objGraphics.Clear(Color.White);
                Raise(p_objControl, p_objControl.GetType(), "OnPaint", new PaintEventArgs(l_objGraphics, new Rectangle(Point.Empty, p_objControl.Size)));
            }
            return l_objCanvas;
        }

        private static int[] Columns(Bitmap p_objCanvas, int p_iRow, Color p_objColour)
        {
            return Enumerable.Range(0, p_objCanvas.Width).Where(x => p_objCanvas.GetPixel(x, p_iRow).ToArgb() == p_objColour.ToArgb()).ToArray();
        }

        /// <summary>The dashed panels draw in the colour and length set on them.</summary>
        [Fact]
        public void DashedPanels_DrawInTheirOwnColourAndLength()
        {
            using (DashedBorderWidgets.DashedBorderPanel l_objBorder = new DashedBorderWidgets.DashedBorderPanel { Size = new Size(60, 20) })
            using (DashedLineWidgets.DashedTopLinePanel l_objFirst = new DashedLineWidgets.DashedTopLinePanel { Size = new Size(60, 20) })
            {
                l_objBorder.SetBorderColor(Color.Red);
                Assert.NotEmpty(Columns(Painted(l_objBorder), 1, Color.Red));

                l_objFirst.LineColor = Color.Blue;
                l_objFirst.LineLength = 20;
                int[] l_arrBlue = Columns(Painted(l_objFirst), 0, Color.Blue);
                Assert.NotEmpty(l_arrBlue);
                // With a line length of 20 on a 60-pixel panel, no blue pixel lies beyond x = 20.
                Assert.True(l_arrBlue.Max() <= 20);
            }
        }

        /// <summary>The collapsible panel gives back its header text, and collapses with an animation step of 1.</summary>
        [Fact]
        public void CollapsiblePanel_HeaderText_CollapsesWithAnOddStep()
        {
            using (Form l_objForm = new Form())
            using (Collapsible.CollapsiblePanel l_objPanel = new Collapsible.CollapsiblePanel())
            {
                l_objForm.Controls.Add(l_objPanel);
                l_objForm.Show();
                Application.DoEvents();
                l_objPanel.SetHeaderText("Details");
                Assert.Equal("Details", l_objPanel.GetHeaderText());

                l_objPanel.SetAnimationStep(1);
                bool l_bStuck = false;
                // a collapse that makes no progress is let go with the default step, so that the test ends
                System.Windows.Forms.Timer l_objTimer = new System.Windows.Forms.Timer { Interval = 5000 };
                l_objTimer.Tick += (sender, e) => { l_objTimer.Stop(); l_bStuck = true; l_objPanel.SetAnimationStep(2); };
                l_objTimer.Start();
                Raise(l_objPanel, typeof(Collapsible.CollapsiblePanel), "ToggleIcon_Click", l_objPanel, EventArgs.Empty);
                // Disposed straight away, so it cannot fire after the collapse has finished.
                l_objTimer.Dispose();

                Assert.False(l_bStuck);
                // 28 is the collapsed height, reached even with the odd step.
                Assert.Equal(28, l_objPanel.Height);
            }
        }

        /// <summary>A value with a comma, a quote or a line break is written as one quoted CSV field.</summary>
        [Fact]
        public void CsvWriter_QuotesValuesWithCommasQuotesAndLineBreaks()
        {
            DataTable l_tblRows = new DataTable();
            l_tblRows.Columns.Add("Name");
            l_tblRows.Columns.Add("Note");
            l_tblRows.Rows.Add("a, b", "say \"hi\"");
            l_tblRows.Rows.Add("plain", "two\nlines");
            string l_strPath = Path.Combine(Path.GetTempPath(), "gvcsv" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                new CsvExport.CsvWriter().WriteCsv(l_tblRows, l_strPath, false);
                string l_strNewLine = Environment.NewLine;
                // Embedded quotes are doubled ("say ""hi"""). The line break inside a quoted field
                // stays "\n", while rows end with Environment.NewLine.
                Assert.Equal("Name,Note" + l_strNewLine + "\"a, b\",\"say \"\"hi\"\"\"" + l_strNewLine + "plain,\"two\nlines\"" + l_strNewLine,
                    File.ReadAllText(l_strPath));
            }
            finally
            {
                File.Delete(l_strPath);
            }
        }
    }
}
