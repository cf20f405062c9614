/*
 * A Button subclass whose constructor adds nothing to the base button.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace GalneVan.Tools.SysButton
{
    public class SysButton:Button
    {
            public SysButton()
            {
               
            }
    }//CLASS
}//NAMESPACE
