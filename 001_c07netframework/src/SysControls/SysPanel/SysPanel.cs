using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace GalneVan.Tools.SysPanel
{
    /// <summary>
    /// Summary description for SysPanel.
    /// </summary>
    public class SysPanel : Panel
    {
        #region "PanelBorderColor"
        /// <summary>
        ///  Represents the set of possible border line color
        /// </summary>
        public enum BorderLineColor
        {
            ///<summary>
            /// Default
            ///</summary>
            Default = 0,

            ///<summary>
            /// Black
            ///</summary>
            Black = 1,

            ///<summary>
            /// Red
            ///</summary>
            Red = 2,

            ///<summary>
            /// Blue
            ///</summary>
            Blue = 3,

            ///<summary>
            /// Green
            ///</summary>
            Green = 4,
        };

        /// <summary>
        /// PanelBorderColor
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private BorderLineColor m_enmPanelBorderColor = 0;

        /// <summary>
        /// Gets or sets the PanelBorderColor value.
        /// </summary>
        public BorderLineColor PanelBorderColor
        {
            get { return m_enmPanelBorderColor; }
            set { m_enmPanelBorderColor = value; }
        }
        #endregion
        
        private Control parent;
        Point location;

        private bool f_blnDoubleBuffer = true;
        /// <summary>
        /// DoubleBuffer Mode Enable/Disable
        /// </summary>
        public bool DoubleBuffer
        {
            set
            {
                f_blnDoubleBuffer = value;
                // Both style flags follow the same value and are reapplied through SetStyle each
                // time the property is assigned.
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, f_blnDoubleBuffer);
            }
            get
            {
                return f_blnDoubleBuffer;
            }
        }

        /// <summary>
        /// Off by default, so a panel moves its root control only when Movable is set.
        /// </summary>
        internal bool movableEnabled = false;
        /// <summary>
        /// To Move Panel by Drag
        /// </summary>
        public bool Movable
        {
            set
            {
                this.movableEnabled = value;
            }
            get
            {
                return this.movableEnabled;
            }
        }

        public bool f_blnCurvedge = false;
        /// <summary>
        /// To Draw Curve Edges
        /// </summary>
        [Browsable(true)]
        public bool IsCurledEdge
        {
            get
            {
                return f_blnCurvedge;
            }
            set
            {
                f_blnCurvedge = value;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SysPanel()
        {
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
            parent = null;
        }

        /// <summary>
        /// MOuse Down Event - Movable
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (movableEnabled)
            {
                // The root is found once on the first press while movable and cached, so later
                // reparenting does not change which control is dragged.
                if (parent == null)
                    GetParent(this.Parent);

                // Only a left press records the anchor point. Other buttons keep the previous
                // anchor, and OnMouseMove ignores them.
                if (e.Button == MouseButtons.Left) location = e.Location;
            }
        }

        /// <summary>
        /// Get Panel
        /// </summary>
        /// <param name="e">control</param>
        private void GetParent(Control e)
        {
            // Walks up to the control with no Parent. A null start leaves the root unset, so every
            // drag is ignored.
            if (e != null)
            {
                if (e.Parent == null)
                {
                    parent = e;
                    return;
                }
                else
                    GetParent(e.Parent);
            }
        }

        /// <summary>
        /// MouseMove event for Movable Panel
        /// </summary>
        /// <param name="e">MouseEventArgs - Event Argument</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Moves the root control by the pointer's offset from the press point. The panel moves
            // along, so the offset stays small: pressing at (10,5) and moving to (14,7) moves it 4
            // right and 2 down.
            if ((e.Button == MouseButtons.Left) && (parent != null) && (movableEnabled) == true)
            {
                parent.Left += e.X - location.X;
                parent.Top += e.Y - location.Y;
            }
        }
    }
}
