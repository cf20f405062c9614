using System.Windows.Forms;

namespace GalneVan.Tools.SysTableLayout
{
    /// <summary>
    /// Summary description for SysTableLayoutPanel.
    /// </summary>
    public class SysTableLayoutPanel : TableLayoutPanel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SysTableLayoutPanel()
        {
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
        }
    }
}
