using System.Windows.Forms;
namespace GalneVan.Tools.SysListBox
{
	/// <summary>
	/// Summary description for SysListBox.
	/// </summary>
	public class SysListBox:ListBox
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysListBox()
		{
			// Both colors come from the shared theme at construction time.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();

		}
	}
}
