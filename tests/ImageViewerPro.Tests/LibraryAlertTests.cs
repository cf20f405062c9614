/*
 * Tests the library's alert, about-box and process-kill helpers by opening the real modal forms.
 * Each dialog test passes a lambda that opens a dialog to Answer. Answer first starts a WinForms
 * timer, which ticks on the modal dialog's own message loop. On its first useful tick it records
 * the caption, the buttons, the texts and the icon into a Seen, then clicks the requested button.
 * Each test then checks the returned DialogResult and the recorded values, comparing icons only by
 * their centre pixel against the library's resource bitmaps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalneVan.Tools;
using GalneVan.Widgets.SysMessageAlert;
using Xunit;

namespace ImageViewerPro.Tests
{
    /// <summary>
    /// The GalneVan library's alerts, about dialog and process helper (SysUtil, SysMessageAlert),
    /// driven through the real forms: a timer answers each dialog by clicking one of its buttons.
    /// </summary>
    public class LibraryAlertTests
    {
        /// <summary>What the answering timer saw on the dialog before it clicked.</summary>
        private sealed class Seen
        {
            public string Caption;
            /// <summary>
            /// Visible button texts, sorted and comma-joined, so a Yes/No dialog reads "No,Yes"
            /// whatever the on-screen order.
            /// </summary>
            public string Buttons;
            /// <summary>
            /// Starts as an empty list, so Assert.Contains fails plainly, rather than on null, if
            /// no dialog was ever seen.
            /// </summary>
            public List<string> Texts = new List<string>();
            /// <summary>
            /// Holds a new Bitmap copied from the PictureBox image, so it stays usable after the
            /// dialog is closed and disposed.
            /// </summary>
            public Bitmap Icon;
        }

        /// <summary>
        /// Walks the tree depth-first, yielding each child before its descendants, so controls
        /// nested inside panels are reached too.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control p_objParent)
        {
            foreach (Control l_objChild in p_objParent.Controls)
            {
                yield return l_objChild;
                foreach (Control l_objGrandChild in AllControls(l_objChild))
                    yield return l_objGrandChild;
            }
        }

        /// <summary>
        /// Runs p_objShow (which opens a modal dialog) and answers the dialog by clicking the visible
        /// button whose text is p_strButton (closing the dialog if there is none, so nothing can hang).
        /// </summary>
        private static T Answer<T>(string p_strButton, Func<T> p_objShow, out Seen p_objSeen)
        {
            Seen l_objSeen = new Seen();
            // A Forms timer ticks on the UI thread, and ShowDialog pumps messages while p_objShow
            // blocks, so the ticks run during the modal call.
            System.Windows.Forms.Timer l_objTimer = new System.Windows.Forms.Timer();
            l_objTimer.Interval = 100;
            l_objTimer.Tick += (sender, e) =>
            {
                // Takes the last visible open form as the newest dialog; if none is visible yet,
                // this tick does nothing and the timer keeps running.
                Form l_objTop = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (l_objTop == null)
                    return;
                // Stopped before acting, so each call handles exactly one dialog and a later tick
                // cannot touch another form.
                l_objTimer.Stop();
                List<Control> l_lstControls = AllControls(l_objTop).ToList();
                l_objSeen.Caption = l_objTop.Text;
                l_objSeen.Buttons = string.Join(",", l_lstControls.OfType<Button>().Where(b => b.Visible).Select(b => b.Text).OrderBy(t => t));
                l_objSeen.Texts = l_lstControls.Where(c => !(c is Button) && c.Visible).Select(c => c.Text).ToList();
                // The width of at least 30 skips small images, so a picture about 30 px wide or
                // larger is taken as the alert's icon.
                PictureBox l_objIcon = l_lstControls.OfType<PictureBox>().LastOrDefault(p => p.Image != null && p.Width >= 30);
                l_objSeen.Icon = l_objIcon == null ? null : new Bitmap(l_objIcon.Image);
                Button l_objButton = l_lstControls.OfType<Button>().FirstOrDefault(b => b.Visible && b.Text == p_strButton);
                // If no visible button has the wanted text, the form is closed instead, so the
                // modal call still returns.
                if (l_objButton != null)
                    l_objButton.PerformClick();
                else
                    l_objTop.Close();
            };
            l_objTimer.Start();
            try
            {
                // Blocks until the dialog closes and returns whatever the shown method returns,
                // such as the clicked DialogResult.
                return p_objShow();
            }
            finally
            {
                // The finally stops and frees the timer even when p_objShow throws, and also
                // assigns the out parameter on that path.
                l_objTimer.Stop();
                l_objTimer.Dispose();
                p_objSeen = l_objSeen;
            }
        }

        private static Color Middle(Bitmap p_objImage)
        {
            // Uses only the centre pixel; for example, a 48x48 image is sampled at (24,24).
            return p_objImage.GetPixel(p_objImage.Width / 2, p_objImage.Height / 2);
        }

        [Fact]
        public void ShowAlert_YesNoQuestion_ReturnsTheClickedButton()
        {
            Seen l_objSeen;
            DialogResult l_enmResult = Answer("No",
                () => SysUtil.ShowAlert("PrinoVex Image Converter", "Do you want to close the application?", Choice.YESNO, IconType.QUESTION),
                out l_objSeen);

            Assert.Equal(DialogResult.No, l_enmResult);
            Assert.Equal("PrinoVex Image Converter", l_objSeen.Caption);
            Assert.Equal("No,Yes", l_objSeen.Buttons);
            Assert.Contains("Do you want to close the application?", l_objSeen.Texts);
            Assert.Equal(Middle(GalneVan.Properties.Resources.AlertMessageQuestion), Middle(l_objSeen.Icon));
        }

        [Fact]
        public void ShowAlert_CompanyAndProduct_CaptionJoinsThemAndOkReturnsOk()
        {
            Seen l_objSeen;
            DialogResult l_enmResult = Answer("OK",
                () => SysUtil.ShowAlert("PrinoVex", "Outlook Tool", "Redemption API registered successfully.", Choice.OK, IconType.INFORMATION),
                out l_objSeen);

            Assert.Equal(DialogResult.OK, l_enmResult);
            // The two name arguments are joined with one space to form the caption.
            Assert.Equal("PrinoVex Outlook Tool", l_objSeen.Caption);
            Assert.Equal("OK", l_objSeen.Buttons);
            Assert.Equal(Middle(GalneVan.Properties.Resources.AlertMessageInformation), Middle(l_objSeen.Icon));
        }

        [Fact]
        public void ShowAlert_TitleAndMessageOnly_IsAnErrorWithOk()
        {
            Seen l_objSeen;
            // The two-argument overload is expected to show only OK and the image from the
            // AlertMessageClose resource.
            DialogResult l_enmResult = Answer("OK", () => SysUtil.ShowAlert("RedirectError", "The link could not be opened."), out l_objSeen);

            Assert.Equal(DialogResult.OK, l_enmResult);
            Assert.Equal("RedirectError", l_objSeen.Caption);
            Assert.Equal("OK", l_objSeen.Buttons);
            Assert.Equal(Middle(GalneVan.Properties.Resources.AlertMessageClose), Middle(l_objSeen.Icon));
        }

        /// <summary>The program's spellings give the same buttons and icon as the names the alert form switches on.</summary>
        [Theory]
        [InlineData(Choice.Ok, IconType.Warning, "OK", "OK")]
        [InlineData(Choice.YesNo, IconType.Question, "Yes", "No,Yes")]
        [InlineData(Choice.YES_NO, IconType.Information, "Yes", "No,Yes")]
        public void ShowAlert_AliasNames_GiveTheSameButtonsAndIcon(Choice p_enmChoice, IconType p_enmIcon, string p_strClick, string p_strButtons)
        {
            Seen l_objSeen;
            DialogResult l_enmResult = Answer(p_strClick, () => SysUtil.ShowAlert("Alias", "Alias names", p_enmChoice, p_enmIcon), out l_objSeen);

            // Each row clicks either OK or Yes, so only those two results are expected.
            Assert.Equal(p_strClick == "OK" ? DialogResult.OK : DialogResult.Yes, l_enmResult);
            Assert.Equal(p_strButtons, l_objSeen.Buttons);
            // The expected image is chosen by comparing to the upper-case members, so these rows
            // rely on Warning and Question equalling WARNING and QUESTION; any other value falls
            // to the information image.
            Bitmap l_objExpected = p_enmIcon == IconType.WARNING ? GalneVan.Properties.Resources.AlertMessageAlert
                : p_enmIcon == IconType.QUESTION ? GalneVan.Properties.Resources.AlertMessageQuestion
                : GalneVan.Properties.Resources.AlertMessageInformation;
            Assert.Equal(Middle(l_objExpected), Middle(l_objSeen.Icon));
        }

        [Fact]
        public void ShowAboutUs_ShowsNameVersionWebsiteAndYear()
        {
            Seen l_objSeen;
            // ShowAboutUs returns nothing, so the lambda returns 0 to fit Answer's Func<T>.
            Answer("OK", () => { SysUtil.ShowAboutUs("Image Converter", "Version 2.1.0.0", "https://www.example.com/converter", 2031); return 0; }, out l_objSeen);

            Assert.Contains("Image Converter", l_objSeen.Texts);
            Assert.Contains("Version 2.1.0.0", l_objSeen.Texts);
            Assert.Contains("https://www.example.com/converter", l_objSeen.Texts);
            Assert.Contains("© 2031 PrinoVex Software Pvt. Ltd.", l_objSeen.Texts);
            Assert.Equal("OK", l_objSeen.Buttons);
        }

        /// <summary>
        /// SysMessageAlert.ShowDialog opens the brand's own alert and returns the button clicked on it.
        /// (QUARENOR is left out: its constructor needs SatelliteAssembly.dll in Application.StartupPath,
        /// which under a test run is the test host's folder, not this project's output.)
        /// </summary>
        [Theory]
        [InlineData(BRAND_NAME.PRINOVEX, Choice.YES_NO, "No", DialogResult.No, "No,Yes")]
        [InlineData(BRAND_NAME.SYNOMEX, Choice.YES_NO, "Yes", DialogResult.Yes, "No,Yes")]
        [InlineData(BRAND_NAME.SYNOMEX, Choice.StatusOK, "OK", DialogResult.OK, "OK")]
        public void SysMessageAlertShowDialog_Brand_ReturnsTheClickedButton(BRAND_NAME p_enmBrand, Choice p_enmChoice, string p_strClick, DialogResult p_enmExpected, string p_strButtons)
        {
            Seen l_objSeen;
            DialogResult l_enmResult = Answer(p_strClick,
                () => SysMessageAlert.ShowDialog(p_enmBrand, p_enmChoice, "Brand Alert", "Do you want to continue?", MessageAlertType.QUESTION),
                out l_objSeen);

            Assert.Equal(p_enmExpected, l_enmResult);
            Assert.Equal("Brand Alert", l_objSeen.Caption);
            Assert.Equal(p_strButtons, l_objSeen.Buttons);
            Assert.Contains("Do you want to continue?", l_objSeen.Texts);
            // Brand dialogs have their icon checked only for presence, not against a resource
            // pixel.
            Assert.NotNull(l_objSeen.Icon);
        }

        [Fact]
        public void FindAndKillProcess_EndsTheProcessesOfThatName()
        {
            // The name carries this process's id, so a kill by name cannot hit an unrelated
            // process or a parallel run.
            string l_strName = "gvk" + Process.GetCurrentProcess().Id;
            string l_strDir = Path.Combine(Path.GetTempPath(), l_strName);
            Directory.CreateDirectory(l_strDir);
            string l_strExe = Path.Combine(l_strDir, l_strName);
            // The system sleep program is copied under the unique name so that the started process
            // has that name; chmod then makes the copy executable.
            File.Copy("/bin/sleep", l_strExe, true);
            Process.Start("chmod", "+x " + l_strExe).WaitForExit();
            // The 30-second sleep outlives the test, so an exit within the wait below can only
            // come from the kill.
            Process l_objProcess = Process.Start(l_strExe, "30");
            try
            {
                // The 200 ms pause lets the new process start before it is looked up by name.
                System.Threading.Thread.Sleep(200);

                SysUtil.FindAndKillProcess(l_strName);

                // Waits up to 5000 ms; it returns false if the process is still alive, which fails
                // the test.
                Assert.True(l_objProcess.WaitForExit(5000));
            }
            finally
            {
                // Cleanup ends a process the helper missed before the folder holding its
                // executable is deleted.
                if (!l_objProcess.HasExited)
                    l_objProcess.Kill();
                Directory.Delete(l_strDir, true);
            }
        }
    }
}
