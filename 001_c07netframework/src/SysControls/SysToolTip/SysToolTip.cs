using System.Windows.Forms;

namespace GalneVan.Tools.SysToolTip
{
    /// <summary>
    /// Summary description for SysToolTip.
    /// </summary>
    public class SysToolTip : ToolTip
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SysToolTip()
        {
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
        }
    }
}
