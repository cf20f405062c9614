using System.Windows.Forms;
namespace GalneVan.Tools.SysRadioButton
{
	/// <summary>
	/// Summary description for SysRadioButton.
	/// </summary>
	public class SysRadioButton:RadioButton
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysRadioButton()
		{
			// Theme colors are read once, when the radio button is created.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
	}
}
