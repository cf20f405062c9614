using System;
using CDT.Storage;
using CDT.FileSystemItems;
using System.Runtime.CompilerServices;

namespace ImageViewerPro
{
    /// <summary>
    /// Model calss
    /// </summary>
    class Model
    {
        IStorageReader m_objIstorageReader = null;
        private static readonly log4net.ILog m_objLogFile;

        /// <summary>
        /// This funciton will handle sub event for folder and file
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EventRegister()
        {
            string strMessage = "EventRegister";
            try
            {
                // Handlers are added with +=, so calling EventRegister more than once attaches
                // them again and each event then runs them once per call.
                m_objIstorageReader.eFileFound += new FileFound(targetfile);
                m_objIstorageReader.eFolderFound += new FolderFound(targetfolder);

            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the caller cannot tell whether the
                // handlers were attached.
                m_objLogFile.Error("Function Name" + strMessage + ex);
            }
        }

        /// <summary>
        /// find sub fil
        /// </summary>
        /// <param name="objsysfile">sysfile </param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void targetfile(SysFile objsysfile)
        {

        }

        /// <summary>
        /// find subfolder
        /// </summary>
        /// <param name="objsysfolder">objsysfolder</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void targetfolder(SysFolder objsysfolder)
        {
            // Runs for each folder the reader reports and asks the same reader for that folder's
            // files by FolderID.
            m_objIstorageReader.GetFolderFiles(objsysfolder.FolderID);
        }
    }
}
