/*
 * A CheckBox subclass whose constructor adds nothing to the base check box.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

namespace GalneVan.Tools.SysCheckBox
{
    public class SysCheckBox:CheckBox
    {
        public SysCheckBox()
        {
        }

      
    }//CLASS


}//Name Space
