/*
 * Sets up a borderless window centred on the screen. Its turquoise background is also its
 * transparency key, so those areas show through.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ImageViewerPro
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.CenterToScreen();
            this.TransparencyKey = System.Drawing.Color.Turquoise;
            this.BackColor = System.Drawing.Color.Turquoise;
        }
    }
}
