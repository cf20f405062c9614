/*
 * A PropertyGrid whose background, view area and grid lines use the theme back colour. The fore
 * colour is set twice, and the named "SysformFontColor" value is the one that stays.
 */
using System.Windows.Forms;
namespace GalneVan.Tools.SysPropertyGrid
{
	/// <summary>
	/// Summary description for SysPropertyGrid.
	/// </summary>
	public class SysPropertyGrid:PropertyGrid
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysPropertyGrid()
		{
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
			this.ViewBackColor = SysDataAccess.Global.BackColor;
			this.LineColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetColor("SysformFontColor");
		}
	}
}
