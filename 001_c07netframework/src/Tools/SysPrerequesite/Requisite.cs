/*
 * Holds data only, with no logic: a caller sets the flags and product strings, then hands the
 * object to the Prerequesite constructor, as the example program does.
 */
namespace GalneVan.Tools.SysPrerequesite
{
    /// <summary>
    /// The prerequisites that the Prerequesite form checks, and the names it shows.
    /// </summary>
    public class Requisite
    {
        #region RequisiteFlags
        /// <summary>
        /// Flags not set stay false; the example sets seven of them.
        /// </summary>
        public bool GoogleApps;
        public bool LotusNotes;
        public bool AdobeReader;
        public bool Outlook;
        public bool Redemption;
        public bool DsoFramer;
        public bool NLSXBE;
        public bool OutlookConfigured;
        public bool Novell;
        public bool InternetConnection;
        public bool AccessToFileSystem;
        public bool FrameWork35;
        public bool OfficeUpgrade;
        #endregion

        #region ProductProperties
        /// <summary>
        /// Strings not set stay null; the example fills only ProductName.
        /// </summary>
        public string COMLibPath;
        public string CompanyName;
        public string ProductName;
        #endregion
    }
}
