using System;
using System.IO;
using System.Windows.Forms;
using GalneVan.Tools;
using GalneVan.Tools.SysPrerequesite;
using GalneVan.Widgets.SysMessageAlert;

namespace GalneVanExample
{
    /// <summary>
    /// The GalneVan library's example. Without an argument it opens the example window; with one of
    /// prerequesite, prinovex, quarenor, synomex, alert, about it opens only that dialog and prints its result.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // RecentFiles keeps its list (Sys.rf) in the current folder: use the program's own folder.
            Directory.SetCurrentDirectory(Application.StartupPath);
            Application.EnableVisualStyles();
            // An error that a control lets through is shown, and the example goes on.
            Application.ThreadException += (sender, e) => SysUtil.ShowAlert("GalneVan Example", e.Exception.Message);
            if (args.Length == 0)
                Application.Run(new ExampleForm());
            else
                Console.WriteLine(args[0] + ": " + OpenDialog(args[0]));
        }

        /// <summary>Opens one of the library's dialogs by name and returns what it answered.</summary>
        internal static string OpenDialog(string p_strName)
        {
            switch (p_strName)
            {
                case "prerequesite":
                    // The two internet checks (GoogleApps, InternetConnection) stay off: no traffic off this machine.
                    Requisite l_objRequisite = new Requisite { AdobeReader = true, Outlook = true, OutlookConfigured = true, LotusNotes = true,
                        AccessToFileSystem = true, FrameWork35 = true, OfficeUpgrade = true, ProductName = "GalneVan Example" };
                    using (Prerequesite l_objForm = new Prerequesite(l_objRequisite))
                    {
                        l_objForm.ShowDialog();
                        return "OK clicked " + l_objForm.m_OkButtonClick;
                    }
                case "prinovex":
                    return SysMessageAlert.ShowDialog(BRAND_NAME.PRINOVEX, Choice.YES_NO, "PrinoVex", "Do you want to continue?", MessageAlertType.QUESTION).ToString();
                case "quarenor":
                    return SysMessageAlert.ShowDialog(BRAND_NAME.QUARENOR, Choice.OK, "QUARENOR", "The files were saved.", MessageAlertType.INFORMATION).ToString();
                case "synomex":
                    return SysMessageAlert.ShowDialog(BRAND_NAME.SYNOMEX, Choice.YES_NO, "SynoMex", "The folder is empty. Choose another one?", MessageAlertType.WARNING).ToString();
                case "alert":
                    return SysUtil.ShowAlert("GalneVan Example", "The file could not be opened.", Choice.OK, IconType.ERROR).ToString();
                case "about":
                    SysUtil.ShowAboutUs("GalneVan Example", "Version 1.0.0.0", "https://www.example.com/galnevan", DateTime.Now.Year);
                    return "closed";
            }
            return "unknown dialog";
        }
    }
}
