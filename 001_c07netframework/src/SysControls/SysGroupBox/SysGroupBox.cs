using System.Windows.Forms;
using System.Drawing;
namespace GalneVan.Tools.SysGroupBox
{
	/// <summary>
	/// Summary description for SysGroupBox.
	/// </summary>
	public class SysGroupBox:GroupBox
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysGroupBox()
		{
			// Theme colors are copied once at construction, not tracked afterwards.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
		
		/// <summary>
		/// Set Border colour
		/// </summary>
		public Color borderColor;
		/// <summary>
		/// GroupBoxBorderColor
		/// </summary>
		public Color GroupBoxBorderColor
		{
			// Only stores the value in borderColor; setting it requests no repaint.
			set
			{
				borderColor=value;
			}
			get
			{
				return borderColor;
			}
		}

	}
}
