using System.Windows.Forms;
namespace GalneVan.Tools.SysSplitterContainer
{
	/// <summary>
	/// Summary description for SysSplitterContainer.
	/// </summary>
	public class SysSplitterContainer:SplitContainer
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysSplitterContainer()
		{
			// Theme colors are applied once, when the split container is created.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
	}
}
