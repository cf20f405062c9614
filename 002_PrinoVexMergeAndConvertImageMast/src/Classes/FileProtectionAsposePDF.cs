using System;
using System.Runtime.CompilerServices;
using log4net;

namespace ImageViewerPro.Classes
{
    /// <summary>
    /// Checks the licence file of the Aspose component
    /// </summary>
    class FileProtectionAsposePDF
    {
        #region Define Function Variable
        private static ILog m_objLogFile = LogManager.GetLogger("FileProtectionAsposePDF");
        private string m_strclassName = "FileProtectionAsposePDF";
        #endregion

        #region IsValidAsposeLicense
        /// <summary>
        /// Applies the Aspose licence file; false when it is refused
        /// </summary>
        /// <param name="licPath">path of the licence file</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsValidAsposeLicense(string licPath)
        {
            // Any exception, such as a missing or refused licence file, is logged and turned into
            // false, so callers never see one.
            try
            {
                Aspose.Pdf.License license = new Aspose.Pdf.License();
                license.SetLicense(licPath);
                return true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: IsValidAsposeLicense()" + ex);
            }
            return false;
        }
        #endregion
    }
}
