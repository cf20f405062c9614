using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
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
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), "pvx-screen-" + Guid.NewGuid().ToString("N"));
        private MainForm m_objForm;

        public ProgramScreenTests()
        {
            Directory.CreateDirectory(m_strDir);
            Common.f_lstFileName.Clear();
        }

        public void Dispose()
        {
            if (m_objForm != null && !m_objForm.IsDisposed)
                ProgramUi.Close(m_objForm);
            Directory.Delete(m_strDir, true);
        }

        private string Image(string p_strName, Color p_objColor)
        {
            string l_strPath = Path.Combine(m_strDir, p_strName);
            Directory.CreateDirectory(Path.GetDirectoryName(l_strPath));
            using (Bitmap l_objBitmap = new Bitmap(64, 48))
            {
                using (Graphics l_objGraphics = Graphics.FromImage(l_objBitmap))
                    l_objGraphics.Clear(p_objColor);
                l_objBitmap.Save(l_strPath, p_strName.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
            }
            return l_strPath;
        }

        private Scan_Presenter Screen
        {
            get { return m_objForm.ScanPresenterObj; }
        }

        private List<string> GridFiles()
        {
            return Screen.gv_Files.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToList();
        }

        private DialogAnswerer AddFiles(params string[] p_arrAnswers)
        {
            DialogAnswerer l_objAnswerer = new DialogAnswerer(p_arrAnswers);
            ProgramUi.Click(Screen, "btn_addFiles_Click");
            l_objAnswerer.Dispose();
            return l_objAnswerer;
        }

        [Fact]
        public void Start_DemoShowsItsTitleAndTheFileTab()
        {
            m_objForm = ProgramUi.Open("DEMO");

            Assert.Equal("PrinoVex Image Converter 1.0 - Demo Version", m_objForm.Text);
            Assert.True(Common.IsDemo);
            Assert.True(Screen.Visible);
            Assert.Equal(0, Screen.gv_Files.Rows.Count);
        }

        [Fact]
        public void AddFiles_FillsTheGridAndAlertsOnADuplicate()
        {
            m_objForm = ProgramUi.Open("FULL");
            string l_strRed = Image("red.png", Color.Red), l_strBlue = Image("blue.jpg", Color.Blue);

            AddFiles(l_strRed + "|" + l_strBlue);
            DialogAnswerer l_objAgain = AddFiles(l_strRed, "OK");

            Assert.Equal(new[] { l_strRed, l_strBlue }, GridFiles());
            Assert.Equal("Size (KB)", Screen.gv_Files.Columns[1].HeaderText);
            Assert.Contains(l_objAgain.Seen, s => s.Contains("already added"));
            Assert.True(Screen.btn_merge.Enabled);
        }
    }
}
