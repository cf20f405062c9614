using System.Windows.Forms;

namespace GalneVan.Tools.SysMenuStrip
{
    /// <summary>
    /// Summary description for SysMenuStrip.
    /// </summary>
    public class SysMenuStrip : MenuStrip
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SysMenuStrip()
        {
            // The menu strip takes the theme colors once, when it is created.
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
        }
    }
}
