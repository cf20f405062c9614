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

        /// <summary>
        /// MainForm waits on its thread while the splash is up: let it be drawn when MainForm updates it.
        /// </summary>
        public new void Update()
        {
            // Pumps the message queue ten times, 20 ms apart (about 200 ms in all), so that paint
            // messages already queued are handled before base.Update redraws what is still
            // invalid.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            base.Update();
        }
    }
}
