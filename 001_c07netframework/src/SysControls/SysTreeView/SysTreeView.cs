using System.Windows.Forms;

namespace GalneVan.Tools.SysTreeView
{
    /// <summary>
    /// Summary description for SysTreeView.
    /// </summary>
    public class SysTreeView : TreeView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SysTreeView()
        {
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
        }
    }
}
