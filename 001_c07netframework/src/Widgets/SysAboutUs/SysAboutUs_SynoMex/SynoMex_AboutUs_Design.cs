/*
 * Shows an empty window, sized 360 by 237 and styled, set up entirely by InitializeComponent in
 * its designer half.
 */
using System.Windows.Forms;
using Sb.Windows.Forms.StylesSheet;
using GalneVan.Widgets.SysAboutUs;


namespace GalneVan.Widgets.SysAboutUs.SysAboutUs_SynoMex
{
    public partial class SynoMex_SysAboutUs : Form
    {
        #region Variable Initialize
        #endregion
        #region New
        public SynoMex_SysAboutUs()
        {
            // Puts the style sheet manager in the components container, so that Dispose releases
            // it with the form.
            InitializeComponent();
        }
        #endregion
    }
}
