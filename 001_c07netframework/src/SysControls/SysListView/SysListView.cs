using System.Windows.Forms;

namespace GalneVan.Tools.SysListView
{
	/// <summary>
	/// Summary description for SysListView.
	/// </summary>
	public class SysListView:ListView
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysListView()
		{
			// Colors are fixed at construction from the shared theme.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
    }
}
