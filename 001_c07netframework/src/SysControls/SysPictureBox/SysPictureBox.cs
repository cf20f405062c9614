using System.Windows.Forms;
namespace GalneVan.Tools.SysPictureBox
{
	/// <summary>
	/// Summary description for SysPictureBox.
	/// </summary>
	public class SysPictureBox:PictureBox
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysPictureBox()
		{
			// Theme colors are applied once, when the picture box is constructed.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
	}
}
