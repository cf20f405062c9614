using System.Windows.Forms;
namespace GalneVan.Tools.SysLinkLabel
{
	/// <summary>
	/// Summary description for SysLinkLabel.
	/// </summary>
	public class SysLinkLabel:LinkLabel
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysLinkLabel()
		{
			// Theme colors are copied at construction and never refreshed here.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
	}
}
