// Stand-in for Sb.Windows.Forms.StylesSheet.StylesSheetManager (the style-sheet component of the
// "Sb.Windows.Forms.StylesSheet" library, which no package registry serves). Only the members that the
// GalneVan forms call: the designer constructor, ISupportInitialize and SetStyle(Control, string).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Sb.Windows.Forms.StylesSheet
{
    /// <summary>
    /// Keeps the name of the style that each control of a form is given. The forms only give the
    /// empty style name, which leaves the control as the designer set it.
    /// </summary>
    public class StylesSheetManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, string> m_objStyles = new Dictionary<Control, string>();

        public StylesSheetManager()
        {
        }

        public StylesSheetManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>Gives the control the named style (the empty name is the control's own look).</summary>
        public void SetStyle(Control control, string styleName)
        {
            m_objStyles[control] = styleName ?? string.Empty;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
