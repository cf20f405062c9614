/*
 * A CheckedListBox subclass whose constructor adds nothing to the base control.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace GalneVan.Tools.SysCheckedListBox
{
    public class SysCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        public SysCheckedListBox()
        {
        }
    }//Class
}//NameSpace
