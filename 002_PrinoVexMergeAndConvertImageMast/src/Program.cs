/*
 * Starts the viewer. It configures log4net, preloads the Magick native library on Linux, and
 * passes the first argument through ValidateJwtToken when a "Product Id" setting exists. Then,
 * given exactly two arguments and no other process with the same name, it runs MainForm with them.
 * A failure in the token step is logged and ends Main before any form is shown. Other exceptions
 * are logged by the outer catch.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static SysStartUpHelper.ValidateParameters;

namespace ImageViewerPro
{
    /// <summary>
    /// Program class
    /// </summary>
    static class Program
    {
        private static log4net.ILog m_objLogFile;
        private static Logger.Error m_objErrorLog;

        /// <summary>
        /// main method
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            string strMessage = "Main";
            try
            {
                // Logging is configured before any logger is fetched, so later error calls go to
                // the configured appenders.
                log4net.Config.XmlConfigurator.Configure();

                m_objLogFile = log4net.LogManager.GetLogger("Program");
                // Runs before any Magick call, as its own doc comment requires.
                LoadMagickNative();
                try
                {
                    if (!string.IsNullOrEmpty(Common.GetSettingValue("Product Id")))
                    {
                        // Whatever ValidateJwtToken returns replaces args[0]; an empty args array
                        // throws here and Main returns through the inner catch.
                        args[0] = ValidateJwtToken(args[0], Common.GetSettingValue("Product Id"));
                        m_objLogFile.Error(args[0]);
                    }
                    else
                    {
                        m_objLogFile.Error("Function Name" + strMessage + "Product Id key is not present in config file");
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + strMessage + ex);
                    return;
                }

                // Any argument count other than two lets Main end silently without a window.
                if (args.Length == 2)
                {
                    string spid = args[0];
                    string dpath = args[1];
                    // The current process is itself counted, so the check is true only when a
                    // second instance exists.
                    if (CheckIfAppRunning())
                    {
                        string message = "An instance of the application is already running. Please close the previous instance and re-launch the application.";
                        GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + Common.ProductName, message, GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Information);
                        return;
                      
                    }

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new MainForm(spid, dpath));
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMessage + ex);
            }

        }

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string p_fileName, int p_flags);

        /// <summary>
        /// On Linux, loads Magick.NET's native library with its own symbols first (RTLD_NOW | RTLD_DEEPBIND),
        /// after System.Drawing, so that the two can share the process. Once, before any Magick call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadMagickNative()
        {
            string strMessage = "LoadMagickNative";
            try
            {
                // The flag makes repeat calls no-ops, and it is set before the load attempt, so a
                // failed dlopen is never retried.
                if (m_bMagickLoaded || !RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                    return;
                m_bMagickLoaded = true;
                // Creating and disposing a 1x1 bitmap forces System.Drawing's native library to
                // load first.
                new System.Drawing.Bitmap(1, 1).Dispose();
                // Any architecture other than Arm64 falls back to "x64", giving for example
                // "libMagick.Native-Q8-x64.dll.so" beside the assembly.
                string arch = RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "arm64" : "x64";
                string path = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "libMagick.Native-Q8-" + arch + ".dll.so");
                // dlopen returns zero on failure, which is only logged; startup continues.
                if (dlopen(path, 2 | 8) == IntPtr.Zero)
                    log4net.LogManager.GetLogger("Program").Error("Function Name" + strMessage + " could not load " + path);
            }
            catch (Exception ex)
            {
                log4net.LogManager.GetLogger("Program").Error("Function Name" + strMessage + ex);
            }
        }
        private static bool m_bMagickLoaded;

        /// <summary>
        /// check if app is running or not
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool CheckIfAppRunning()
        {
            string strMessage = "CheckIfAppRunning";
            bool isRunning = false;
            try
            {
                string processName = Process.GetCurrentProcess().ProcessName;
                Process[] p = Process.GetProcessesByName(processName);
                // Any exception while listing processes leaves the result false, so the app
                // starts.
                if (p.Length > 1) //means you have 2 instances opened now
                    isRunning = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMessage + ex);
            }
            return isRunning;

        }
    }
}
