using System.Windows.Forms;

namespace ImageViewerPro
{
    /// <summary>
    /// The start-up screen that MainForm shows while it opens.
    /// </summary>
    public partial class Splash : Form
    {
        #region Constructor
        public Splash()
        {
            InitializeComponent();
            lbl_product.Text = Common.AppName;
            lbl_version.Text = "Version " + Common.VERSION;
        }
        #endregion
    }
}
