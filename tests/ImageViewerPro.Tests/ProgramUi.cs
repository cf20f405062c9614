using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ImageViewerPro.Tests
{
    /// <summary>
    /// Drives the program's screens from a test: opens MainForm behind the licence check as the tries do,
    /// pumps the message loop, and answers the program's modal dialogs in order.
    /// </summary>
    internal static class ProgramUi
    {
        /// <summary>The program's own start-up step before any Magick.NET call (Program.LoadMagickNative).</summary>
        public static void StartMagick()
        {
            // Called before every form opens, since the program needs it before any Magick.NET
            // call.
            Program.LoadMagickNative();
        }

        /// <summary>new MainForm(licenceType, "100"), shown, with its splash done.</summary>
        public static MainForm Open(string p_strLicenceType)
        {
            StartMagick();
            // Common.IsDemo is static. Resetting it keeps an earlier DEMO test from leaking true,
            // so the demo test proves the form itself sets it.
            Common.IsDemo = false;
            MainForm l_objForm = new MainForm(p_strLicenceType, "100");
            l_objForm.Show();
            // 200 ms of pumping lets the form's start-up, splash included, finish before the test
            // touches it.
            Pump(200);
            return l_objForm;
        }

        /// <summary>Closes the window the way the user does, answering its question with Yes.</summary>
        public static void Close(MainForm p_objForm)
        {
            // Closing asks a modal question, so the answerer must run before Close. "Yes" lets the
            // window close.
            using (new DialogAnswerer("Yes"))
            {
                p_objForm.Close();
                Pump(100);
            }
            // Disposed even if the answer did not close the window.
            p_objForm.Dispose();
        }

        public static void Pump(int p_iMilliseconds)
        {
            Stopwatch l_objWatch = Stopwatch.StartNew();
            // Always pumps for the full time, even when nothing is pending.
            while (l_objWatch.ElapsedMilliseconds < p_iMilliseconds)
            {
                // Application.DoEvents also runs the answerers' timer ticks. The sleep keeps the
                // loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static bool PumpUntil(Func<bool> p_objDone, int p_iTimeoutMilliseconds)
        {
            Stopwatch l_objWatch = Stopwatch.StartNew();
            // The check runs before each pump, so a condition that is already met returns true
            // without pumping. A timeout gives false, not an exception.
            while (!p_objDone())
            {
                if (l_objWatch.ElapsedMilliseconds > p_iTimeoutMilliseconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>A private or internal field of the program's objects (the file dialog's answer, the presenter).</summary>
        public static T Field<T>(object p_objOwner, string p_strName)
        {
            // Private fields declared in a base class are not found. A wrong name gives a
            // NullReferenceException, not a clear message.
            return (T)p_objOwner.GetType().GetField(p_strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(p_objOwner);
        }

        public static void SetField(object p_objOwner, string p_strName, object p_objValue)
        {
            p_objOwner.GetType().GetField(p_strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(p_objOwner, p_objValue);
        }

        /// <summary>Calls a private handler or method of the program's objects, as its control would.</summary>
        public static object Call(object p_objOwner, string p_strName, params object[] p_arrArgs)
        {
            // Exceptions from the called method arrive wrapped in TargetInvocationException. An
            // overloaded name throws AmbiguousMatchException.
            return p_objOwner.GetType().GetMethod(p_strName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(p_objOwner, p_arrArgs);
        }

        public static void Click(object p_objOwner, string p_strHandler)
        {
            // Handlers get a null sender, so one that reads its sender fails.
            Call(p_objOwner, p_strHandler, null, EventArgs.Empty);
        }
    }

    /// <summary>
    /// While it lives, answers each modal dialog that opens by the next answer of its list (the last one
    /// again once the list is used up), and keeps what each showed. An answer is the text of the button
    /// to click (the alerts, the about dialog), or, for the file and folder dialogs, the path(s) that the
    /// user would choose there (several files separated by '|').
    /// </summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer m_objTimer = new System.Windows.Forms.Timer();
        private readonly Queue<string> m_queButtons;
        private readonly string m_strLast;
        private readonly HashSet<Form> m_setBefore;
        private readonly Dictionary<Form, int> m_dictTicks = new Dictionary<Form, int>();

        /// <summary>Caption and texts of each dialog answered, in order.</summary>
        public readonly List<string> Seen = new List<string>();

        public DialogAnswerer(params string[] p_arrButtons)
        {
            // Mono's file dialog opens on the Desktop folder and, where that is missing (a fresh machine), stops on an alert.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            m_queButtons = new Queue<string>(p_arrButtons);
            // With no answers given, every dialog gets "OK".
            m_strLast = p_arrButtons.Length > 0 ? p_arrButtons[p_arrButtons.Length - 1] : "OK";
            // Forms already open, such as the main form, are never taken for a dialog.
            m_setBefore = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Forms timer ticks on the UI thread, and a modal dialog's own message loop keeps it
            // ticking while the handler is blocked.
            m_objTimer.Interval = 50;
            m_objTimer.Tick += OnTick;
            m_objTimer.Start();
        }

        private static IEnumerable<Control> AllControls(Control p_objParent)
        {
            foreach (Control l_objChild in p_objParent.Controls)
            {
                yield return l_objChild;
                foreach (Control l_objGrandChild in AllControls(l_objChild))
                    yield return l_objGrandChild;
            }
        }

        private void OnTick(object sender, EventArgs e)
        {
            // The newest visible form not yet answered, so a dialog opened over another is
            // answered first.
            Form l_objDialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !m_setBefore.Contains(f));
            if (l_objDialog == null)
                return;
            // Mono's file dialog fills its view on another thread at first: answer once it has settled.
            int l_iTicks;
            m_dictTicks.TryGetValue(l_objDialog, out l_iTicks);
            m_dictTicks[l_objDialog] = ++l_iTicks;
            // Six ticks of 50 ms: about 300 ms after the dialog was first seen.
            if (l_iTicks < 6)
                return;
            // Marked as answered so that a dialog still closing is never answered twice.
            m_setBefore.Add(l_objDialog);
            string l_strAnswer = m_queButtons.Count > 0 ? m_queButtons.Dequeue() : m_strLast;
            // Only Mono's dialog forms carry this field. A form without it is treated as an alert.
            FieldInfo l_objOwnerField = l_objDialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
            object l_objOwner = l_objOwnerField == null ? null : l_objOwnerField.GetValue(l_objDialog);
            List<Control> l_lstControls = AllControls(l_objDialog).ToList();
            if (l_objOwner is FileDialog)
            {
                Seen.Add(l_objDialog.Text + " | " + l_strAnswer);
                ComboBox l_objFileName = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(l_objOwner);
                // "a|b" becomes "\"a\" \"b\"", the dialog's form for several names.
                l_objFileName.Text = "\"" + l_strAnswer.Replace("|", "\" \"") + "\"";
                // Runs the open button's handler, as a click on it would.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(l_objOwner, new object[] { null, EventArgs.Empty });
                return;
            }
            if (l_objOwner is FolderBrowserDialog)
            {
                Seen.Add(l_objDialog.Text + " | " + l_strAnswer);
                ((FolderBrowserDialog)l_objOwner).SelectedPath = l_strAnswer;
                // With the path set, the dialog's OK button is clicked below.
                l_strAnswer = "OK";
            }
            else
                Seen.Add(l_objDialog.Text + " | " + string.Join(" | ", l_lstControls.Where(c => !(c is Button) && c.Visible && !string.IsNullOrEmpty(c.Text)).Select(c => c.Text)));
            // When no visible button carries the answer, the dialog is closed instead, so the test
            // never waits forever.
            Button l_objButton = l_lstControls.OfType<Button>().FirstOrDefault(b => b.Visible && b.Text == l_strAnswer);
            if (l_objButton != null)
                l_objButton.PerformClick();
            else
                l_objDialog.Close();
        }

        public void Dispose()
        {
            // Stopped first; dialogs that open after this are not answered.
            m_objTimer.Stop();
            m_objTimer.Dispose();
        }
    }
}
