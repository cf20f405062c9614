using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AlertMessageDialogs
{
    /// <summary>
    /// Picture window that AlertMessageForm opens when its link carries no target.
    /// </summary>
    internal partial class LinkImage : Form
    {
        /// <summary>
        /// Initialize an instance member.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LinkImage()
        {
            InitializeComponent();
        }
    }
}
