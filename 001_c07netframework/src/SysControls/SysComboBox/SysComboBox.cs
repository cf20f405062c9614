/*
 * A ComboBox subclass whose constructor adds nothing to the base combo box.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace GalneVan.Tools.SysComboBox
{
    public class SysComboBox : System.Windows.Forms.ComboBox
    {

        public SysComboBox()
        {
        }
    }//Class
}//NameSpace
