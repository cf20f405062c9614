using System.Drawing;
using System.Runtime.CompilerServices;

namespace SysDataAccess
{
    /// <summary>
    /// Theme colours read by SysForm and every Sys* control.
    /// The colours are opaque: Mono refuses a transparent BackColor on Form, ListBox and ProgressBar.
    /// </summary>
    public static class Global
    {
        #region "Theme colours"

        private static readonly Color m_clrBackColor = Color.FromArgb(255, 228, 237, 254);
        private static readonly Color m_clrFontColor = Color.FromArgb(255, 0, 0, 0);

        /// <summary>
        /// Back colour of the theme
        /// </summary>
        public static Color BackColor
        {
            get { return m_clrBackColor; }
        }

        /// <summary>
        /// Font colour of the theme
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetThemeFontColor()
        {
            return m_clrFontColor;
        }

        /// <summary>
        /// Colour of the theme by its key ("SysformFontColor" is the font colour, any other key the back colour)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetColor(string p_strKey)
        {
            if (p_strKey == "SysformFontColor")
                return GetThemeFontColor();
            return BackColor;
        }

        #endregion
    }
}
