using System.Windows.Forms;
namespace GalneVan.Tools.SysMonthCalendar
{
	/// <summary>
	/// Summary description for SysMonthCalendar.
	/// </summary>
	public class SysMonthCalendar:MonthCalendar
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SysMonthCalendar()
		{
		}

	}
}
