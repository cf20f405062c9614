using System.Windows.Forms;

namespace GalneVan.Tools.DateTimePicker
{
	/// <summary>
	/// Summary description for SysDateTimePicker.
	/// </summary>
	public class SysDateTimePicker:System.Windows.Forms.DateTimePicker
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysDateTimePicker()
		{
			// Colors are read from the shared theme once here; later theme changes don't reach
			// this control.
			this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
	}
}
