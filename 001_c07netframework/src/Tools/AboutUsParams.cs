/*
 * Groups company, product and resource text plus a reseller flag into one object of public fields
 * that callers set directly.
 */
namespace GalneVan.Tools
{
    public class AboutUsParams
    {
        #region CompanyFixedProperties
        public string CompanyName;
        public string Year;
        #endregion

        #region ProductFixedProperties
        public string ProductName;
        public string ProductVersion;
        public string ProductWebSite;
        public bool IsReseller;
        #endregion

        #region ResourceFixedProperties
        public string Resource_ContactSupport;
        public string Resource_PrinoVexBlog;
        public string Resource_PrinoVexFAQs;
        public string Resource_PrinoVexTicket;
        public string Resource_PrinoVexWarning;
        #endregion

        #region Constructors
        /// <summary>
        /// Starts every string field as string.Empty and IsReseller as false, so a fresh instance
        /// has no null fields and callers set only what they need.
        /// </summary>
        public AboutUsParams() 
        {
            CompanyName = string.Empty;
            Year = string.Empty;
            ProductName = string.Empty;
            ProductVersion = string.Empty;
            ProductWebSite = string.Empty;
            IsReseller = false;
            Resource_ContactSupport = string.Empty;
            Resource_PrinoVexBlog = string.Empty;
            Resource_PrinoVexFAQs = string.Empty;
            Resource_PrinoVexTicket = string.Empty;
            Resource_PrinoVexWarning = string.Empty;
        }
        #endregion
    }
}
