using System.Windows.Forms;

namespace GalneVan.Tools.SysProgressBar
{
    /// <summary>
    /// Summary description for SysProgressBar.
    /// </summary>
    public class SysProgressBar : ProgressBar
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SysProgressBar()
        {
            // The theme's background and font colors are copied here once, at construction, not
            // later.
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
        }
    }
}
