using System.Windows.Forms;
namespace GalneVan.Tools.SysRichTextBox 
{
	/// <summary>
	/// Summary description for SysRichTextBox.
	/// </summary>
	public class SysRichTextBox:RichTextBox
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysRichTextBox()
		{
			// Colors come from the shared theme once, at construction time only.
			this.BackColor = SysDataAccess.Global.BackColor;
			this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
		}
	}
}
