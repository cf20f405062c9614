/*
 * Keeps a recent-files submenu and the list of paths behind it in step with Sys.rf, one path per
 * line, opened relative to the current directory. Init must run first: it loads the file, drops
 * paths that no longer exist, builds one menu item per path and rewrites the file. Add moves or
 * inserts a path at the top, trims to c_iRECENTCOUNT and saves. m_rfRecentFiles and the drop-down
 * items are kept at matching indices, which the removals in both methods rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace GalneVan.Library
{
    [Serializable]
    public class RecentFiles
    {
        /// <summary>
        /// Most entries kept; with 6, inserting a seventh path drops the one now at index 6, the
        /// oldest.
        /// </summary>
        private static int c_iRECENTCOUNT = 6;
        private static ToolStripMenuItem m_msiRecentFilesMenu = null;
        /// <summary>
        /// Full paths in menu order, index i matching DropDownItems[i]; created only in Init.
        /// </summary>
        private static List<string> m_rfRecentFiles;
        private static readonly Logger.ExceptionLogger m_objLogFile = new Logger.ExceptionLogger("RecentFiles");

        public static void Init(ToolStripMenuItem p_MenuItem, MethodToCall p_method)
        {
            int iLoopCount = 0;
            int iCount = 0;
            string sName = null;
            string sFullPath = null;
            string sLine = null;

            StreamReader reader = null;
            try
            {
                if (File.Exists(@"Sys.rf"))
                {
                    reader = new StreamReader(@"Sys.rf");
                    m_rfRecentFiles = new List<string>();
                    while ((sLine = reader.ReadLine()) != null)
                    {
                        if (sLine.Length > 0) m_rfRecentFiles.Add(sLine);
                    }
                    // Expects the drop-down to start empty, since each added item is looked up
                    // again at index iLoopCount.
                    for (iLoopCount = 0; iLoopCount < m_rfRecentFiles.Count; iLoopCount++)
                    {
                        sFullPath = m_rfRecentFiles[iLoopCount];
                        sName = sFullPath;
                        if (File.Exists(sFullPath))
                        {
                            ShortenPath(ref sName, ref iCount);

                            p_MenuItem.DropDownItems.Add(sName);
                            p_MenuItem.DropDownItems[iLoopCount].Tag = sFullPath ;
                            p_MenuItem.DropDownItems[iLoopCount].Click += new EventHandler(p_method);
                        }
                        else
                        {
                            m_rfRecentFiles.RemoveAt(iLoopCount);
                            // Step back so the entry shifted into this index by RemoveAt is not
                            // skipped.
                            iLoopCount--;
                        }
                    }
                }
                else m_rfRecentFiles = new List<string>();
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("RecentFiles", "Init", ex);
            }
            finally
            {
                            if (reader != null) reader.Close();
                            reader = null;
                // Saves the pruned list back, but only when Sys.rf already existed; a missing file
                // is not created here.
                if (File.Exists(@"Sys.rf") && m_rfRecentFiles != null) File.WriteAllLines(@"Sys.rf", m_rfRecentFiles);
            }
        }

        /// <summary>
        /// Moves p_strPath to the top of the menu and list, inserting it if new; the list must
        /// already exist from Init, otherwise the resulting exception is only logged by the catch
        /// below.
        /// </summary>
        public static void Add(ref ToolStripMenuItem p_MenuItem, string p_strPath, MethodToCall p_method)
        {
            int iLoopCount = 0;
            int iIndex = 0;
            int iCount = 0;
            string sRName = null;
            string sRFPath = null;
            string sName = p_strPath;
            ToolStripMenuItem msiRecentMenu = null;
            ToolStripMenuItem msiRecentFileMenu = p_MenuItem;

            StreamWriter writer = null;
            try {
                
                for (iLoopCount = 0; iLoopCount < msiRecentFileMenu.DropDownItems.Count; iLoopCount++)
                {
                    sRName = msiRecentFileMenu.DropDownItems[iLoopCount].Text;
                    sRFPath = msiRecentFileMenu.DropDownItems[iLoopCount].Tag.ToString();

                    if (!File.Exists(sRFPath))
                    {
                        msiRecentFileMenu.DropDownItems.RemoveAt(iLoopCount);
                        m_rfRecentFiles.RemoveAt(iLoopCount);
                        iLoopCount--;
                    }

                    // A path already listed is removed here so it can be reinserted at the top
                    // below.
                    if ((iIndex = m_rfRecentFiles.IndexOf(sName)) != -1)
                    {
                        msiRecentFileMenu.DropDownItems.RemoveAt(iIndex);
                        m_rfRecentFiles.RemoveAt(iIndex);
                    }
                }

                if (m_rfRecentFiles.IndexOf(sName) == -1)
                {
                    ShortenPath(ref p_strPath, ref iCount);
                    msiRecentMenu = new ToolStripMenuItem();
                    msiRecentMenu.Text = p_strPath;

                    msiRecentMenu.Tag = sName;
                    msiRecentMenu.Click += new EventHandler(p_method);

                    msiRecentFileMenu.DropDownItems.Insert(0,msiRecentMenu);
                    m_rfRecentFiles.Insert(0,sName);
                    if (m_rfRecentFiles.Count > c_iRECENTCOUNT)
                    {
                        msiRecentFileMenu.DropDownItems.RemoveAt(c_iRECENTCOUNT);
                        m_rfRecentFiles.RemoveAt(c_iRECENTCOUNT);
                    }

                    writer = new StreamWriter(@"Sys.rf", false);
                    foreach (string sRecentPath in m_rfRecentFiles)
                        writer.WriteLine(sRecentPath);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError("RecentFiles", "Add", ex);
            }
            finally
            {
            if(writer!=null)    writer.Close();
            }
        }

        /// <summary>
        /// Paths over 45 characters keep their first three characters, then "...", then the tail
        /// from the second-to-last backslash:
        /// C:\Data\Archive\Projects\Quarterly\Reports\Final\summary.csv (60 characters) becomes
        /// C:\...\Final\summary.csv. With one backslash the tail starts at it; with none the whole
        /// path follows "..." when p_iCount starts at 0, as both callers pass.
        /// </summary>
        private static void ShortenPath(ref string p_strPath, ref int p_iCount)
        {
            if (p_strPath.Length > 45)
            {
                if (p_strPath.Contains(@"\"))
                {
                    p_iCount = p_strPath.LastIndexOf(@"\");
                    int iPrevious = p_strPath.Substring(0, p_iCount - 1).LastIndexOf(@"\");
                    if (iPrevious != -1) p_iCount = iPrevious;
                }
                p_strPath = p_strPath.Substring(0,3) + "..." + p_strPath.Substring(p_iCount,p_strPath.Length-p_iCount) ;
            }
        }

        /// <summary>
        /// Has the EventHandler signature, so Init and Add wrap it in an EventHandler for each
        /// item's Click.
        /// </summary>
        public delegate void MethodToCall(object sender, EventArgs e);
    }
}
