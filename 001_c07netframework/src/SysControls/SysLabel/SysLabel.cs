/*
 * A Label that takes its colours from the theme and, when Movable is set, drags its top-level
 * ancestor. On a left-button press it finds that ancestor once and records the cursor point in
 * label coordinates; moving with the left button held shifts the ancestor by the offset from that
 * point.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalneVan.Tools.SysLabel
{
	/// <summary>
	/// Summary description for SysLabel.
	/// </summary>
    public class SysLabel : Label
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SysLabel()
        {
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
            parent = null;
        }

        /// <summary>
        /// This must be true at mouse-down for the ancestor to be found, and OnMouseMove checks it
        /// again.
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

        #region "Move Panel"

        private Control parent;
        private Point location;

        /// <summary>
        /// MouseMove event for Movable Label
        /// </summary>
        /// <param name="e">MouseEventArgs - Event Argument</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if ((e.Button == MouseButtons.Left) && (parent != null) && (movableEnabled))
            {
                // For example, a press at (5,5) followed by a move to (12,8) shifts the ancestor 7
                // right and 3 down. The label moves with it, so the recorded point needs no
                // update.
                parent.Left += e.X - location.X;
                parent.Top += e.Y - location.Y;
            }
        }

        /// <summary>
        /// Get Panel
        /// </summary>
        /// <param name="e">control</param>
        private void GetParent(Control e)
        {
            // This climbs the Parent chain until it reaches a control with no Parent. A null start
            // leaves parent unset, so dragging does nothing.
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
        /// MOuse Down Event - Movable
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (movableEnabled)
            {
                // The ancestor is cached after the first press, so it stays the same even if the
                // label is later moved to another tree.
                if (parent == null)
                    GetParent(this.Parent);

                if (e.Button == MouseButtons.Left) location = e.Location;
            }
        }

        #endregion
    }
}
