// Stand-in for Office2007Renderer.Office2007Renderer (a ToolStrip renderer in the Office 2007 look,
// from a library that no package registry serves). SysForm only creates it and gives it to its
// ToolStrip, MenuStrip and StatusStrip controls.
using System.Windows.Forms;

namespace Office2007Renderer
{
    /// <summary>
    /// ToolStrip renderer: the professional renderer of Windows Forms with its own colour table.
    /// </summary>
    public class Office2007Renderer : ToolStripProfessionalRenderer
    {
        public Office2007Renderer()
            : base(new ProfessionalColorTable())
        {
        }
    }
}
