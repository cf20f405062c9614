using System.Windows.Forms;

namespace GalneVan.Tools.SysTextBox
{
    /// <summary>
    /// Summary description for SysTextBox.
    /// </summary>
    public class SysTextBox : TextBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SysTextBox()
        {
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
        }
    }
}
