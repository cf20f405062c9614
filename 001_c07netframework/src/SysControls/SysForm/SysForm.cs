/*
 * Provides a base form that takes its colours from the shared theme settings in
 * SysDataAccess.Global and gives derived forms helpers that walk a control tree depth-first to add
 * tooltips, focus and mouse handlers, and Office 2007 style strip renderers. When a TextBox gets
 * focus, the form repaints and the TextBox's parent Panel is invalidated, and that Panel's Paint
 * handler uses Win32 GetFocus to find the focused TextBox and outline it. On mouse enter, Buttons
 * get a highlight image that is loaded once from a satellite assembly and then cached; it is
 * removed on mouse leave. When IsRoundedEdges is set, the form's first Paint removes its border
 * and clips the window to a rounded region. Failures are written to the shared static logger
 * rather than thrown, and handlers reach only the controls present when a derived form calls
 * RegisterControlEvents.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SysDataAccess;
using Logger;
using System.Reflection;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
namespace GalneVan.Tools.SysForm
{
    /// <summary>
    /// Summary description for SysForm.
    /// </summary>
    /// 
    public class SysForm : Form
    {
        /// <summary>
        /// Class Name
        /// </summary>
        public const string CLASS_NAME = "SysForm";

        #region "Local variables"

        /// <summary>
        /// Log File instance
        /// </summary>
        public static ExceptionLogger m_objLogFile = new ExceptionLogger("");
        /// <summary>
        /// SysAppImages
        /// </summary>
        private static string m_dllName = "SatelliteAssembly.dll";
        /// <summary>
        /// LoadResourceImage loads this manifest resource from m_dllName, which must sit in the
        /// same folder as the executing assembly.
        /// </summary>
        private static string m_resourceName = @"SatelliteAssembly.OUTLOOKBUTTONHIGHLIGHT.png";
        /// <summary>
        /// The button highlight, loaded once from the satellite assembly
        /// </summary>
        private Image m_imgButtonHighlight = null;
        /// <summary>
        ///  Flag to prevent OnPaint being called again from InvalidateRegion
        /// </summary>
        internal bool bIsPaintCalled = false;
        /// <summary>
        /// IsRoundedEdgesFlag
        /// </summary>
        private bool m_blnIsRoundedEdges = false;
        #endregion

        #region "Properties"

        /// <summary>
        /// IsRoundedEdges
        /// </summary>
        [Browsable(true)]
        public bool IsRoundedEdges
        {
            // This is read only in OnPaint. Once the rounded region has been applied, clearing the
            // flag does not bring back the border or the full rectangle.
            set
            {
                m_blnIsRoundedEdges = value;
            }

            get
            {
                return m_blnIsRoundedEdges;
            }
        }

        #endregion

        #region "Constructor"

        /// <summary>
        /// Constructor
        /// </summary>
        public SysForm()
        {
            // The theme colours are read once, here, so the form keeps the values Global held when
            // it was constructed.
            this.BackColor = SysDataAccess.Global.BackColor;
            this.ForeColor = SysDataAccess.Global.GetThemeFontColor();
            bIsPaintCalled = false;
            // InitializeComponent creates the container. If it throws first, components stays null
            // and Dispose skips it.
            components = null;
            try
            {

                // A failure here is logged and swallowed, so the constructor still returns a form.
                InitializeComponent();
            }
            catch (Exception aexException)
            {
                m_objLogFile.LogError(CLASS_NAME, CLASS_NAME, aexException);
            }
        }

        #endregion

        #region "Private methods"

        /// <summary>
        /// Attaches general event handlers to controls like GroupBox,Panel and Button
        /// </summary>
        /// <param name="p_objControls">form - controls</param>
        protected void RegisterControlEvents(Control.ControlCollection p_objControls)
        {
            // Calling this again on the same controls subscribes Enter, MouseEnter and MouseLeave
            // once more, so each handler then runs once per call, and it also adds more ToolTip
            // components.
            try
            {
                foreach (Control m_objControl in p_objControls)
                {
                    if (m_objControl is Button)
                    {
                        // The ToolTip is added to the form's components container, so Dispose
                        // releases it along with the form.
                        ToolTip m_objToolTip = new ToolTip(components);
                        // The delays are in milliseconds: a button's tip stays up for 5 seconds
                        // and appears after half a second.
                        m_objToolTip.AutoPopDelay = 5000;
                        m_objToolTip.InitialDelay = 500;
                        m_objToolTip.ReshowDelay = 500;
                        m_objToolTip.ShowAlways = true;
                        // The tip copies the button's Text as it is now. Changing Text later does
                        // not update the tip.
                        m_objToolTip.SetToolTip(m_objControl, m_objControl.Text);
                    }
                    m_objControl.Enter += new EventHandler(OnEnterHandler);
                    m_objControl.MouseEnter += new EventHandler(OnMouseEnterHandler);
                    m_objControl.MouseLeave += new EventHandler(OnMouseLeaveHandler);

                    // Only Panels get the paint handler, so the focus outline is drawn only for a
                    // TextBox whose direct parent is a Panel.
                    if (m_objControl is Panel)
                        m_objControl.Paint += new PaintEventHandler(OnPaintHandler);
                    else if (m_objControl is ToolStrip)
                    {
                        ((ToolStrip)m_objControl).RenderMode = ToolStripRenderMode.Professional;
                        ((ToolStrip)m_objControl).Renderer = new Office2007Renderer.Office2007Renderer();
                    }
                    else if (m_objControl is MenuStrip)
                    {
                        ((MenuStrip)m_objControl).RenderMode = ToolStripRenderMode.Professional;
                        ((MenuStrip)m_objControl).Renderer = new Office2007Renderer.Office2007Renderer();
                    }
                    else if (m_objControl is StatusStrip)
                    {
                        ((StatusStrip)m_objControl).Renderer = new Office2007Renderer.Office2007Renderer();
                    }
                    
                    // This recurses into GroupBoxes, Panels, tab pages and other containers.
                    // ToolStrip items are not Controls, so they are not visited.
                    if (m_objControl.Controls.Count != 0) // Recursive call for each control collection
                        RegisterControlEvents(m_objControl.Controls);
                }
                // Every nested call also refreshes the whole form, so a deep tree triggers several
                // repaints.
                this.Refresh();
            }
            catch (Exception aexException)
            {
                // An exception stops the walk of the remaining controls at this level, but
                // handlers that were already attached stay in place.
                m_objLogFile.LogError(CLASS_NAME, "RegisterControlEvents", aexException);
            }
        }

        /// <summary>
        /// Attaches event handlers to controls to display proper ToolTip
        /// </summary>
        /// <param name="p_objControls">form - controls</param>
        protected void SetToolTipsforControls(Control.ControlCollection p_objControls)
        {
            try
            {
                // Each control has its own try block, so a failure on one control is logged and
                // the walk continues with its children and siblings.
                foreach (Control m_objControl in p_objControls)
                {
                    try
                    {                        
                        // A ToolStrip gets no ToolTip here, but its child controls are still
                        // visited by the recursion below.
                        if (m_objControl is ToolStrip) // ToolTip Alrady attaches by checking 'display tooltip' property on design time
                        {

                        }
                        else if (m_objControl is TabControl)
                        {
                            ((TabControl)m_objControl).ShowToolTips = true;
                            // Tab headers show each page's Text. The TabPages are also child
                            // controls of the TabControl, so the recursion below gives each of
                            // them a ToolTip as well.
                            SetToolTipsForTabPages(((TabControl)m_objControl).TabPages);
                        }
                        else
                        {
                            ToolTip m_objToolTip = new ToolTip(components);
                            // Other controls keep their tip visible for 3 seconds, shorter than
                            // the 5 seconds used for buttons in RegisterControlEvents.
                            m_objToolTip.AutoPopDelay = 3000;
                            m_objToolTip.InitialDelay = 500;
                            m_objToolTip.ReshowDelay = 500;
                            m_objToolTip.ShowAlways = true;
                            m_objToolTip.SetToolTip(m_objControl, m_objControl.Text);
                        }
                    }
                    catch (Exception acie)
                    {
                        m_objLogFile.LogError(CLASS_NAME, "SetToolTipsforControls for each control", acie);
                    }
                    // The recursion runs even when this control's own tooltip setup failed.
                    if (m_objControl.Controls.Count != 0) // Recursive call for each 
                        SetToolTipsforControls(m_objControl.Controls);
                }

            }
            catch (Exception aexException)
            {
                m_objLogFile.LogError(CLASS_NAME, "SetToolTipsforControls", aexException);
            }
        }

        /// <summary>
        /// Attaches event handlers to controls to display proper ToolTip for TabPages
        /// </summary>
        /// <param name="tabPageCollection">form - controls</param>
        protected void SetToolTipsForTabPages(TabControl.TabPageCollection tabPageCollection)
        {
            try
            {
                foreach (TabPage m_tabpage in tabPageCollection)
                {
                    // A tab's ToolTipText appears only while its TabControl has ShowToolTips set,
                    // which SetToolTipsforControls does before calling this method.
                    m_tabpage.ToolTipText = m_tabpage.Text;
                }
            }
            catch (Exception aexException)
            {
                m_objLogFile.LogError(CLASS_NAME, " SetToolTipForMenuItem", aexException);
            }

        }

        /// <summary>
        /// This starts from the root nodes and relies on SetToolTipsForNodes to reach every
        /// descendant. Node tips are shown only if the TreeView's ShowNodeToolTips is true, and
        /// this method does not set it.
        /// </summary>
        protected void SetToolTipsForTreeview(Tools.SysTreeView.SysTreeView p_TreeView)
        {
            try
            {
                foreach (TreeNode m_TreeNode in p_TreeView.Nodes)
                {
                    SetToolTipsForNodes(m_TreeNode);
                }
            }
            catch (Exception aexException)
            {
                m_objLogFile.LogError(CLASS_NAME, " SetToolTipForMenuItem", aexException);
            }

        }
        /// <summary>
        /// This is a depth-first recursion: each node's ToolTipText becomes its Text, and then its
        /// children are handled the same way.
        /// </summary>
        private void SetToolTipsForNodes(TreeNode p_Node)
        {
            try
            {
                if (p_Node != null)
                {
                    p_Node.ToolTipText = p_Node.Text;
                    if (p_Node.Nodes != null)
                    {
                        foreach (TreeNode m_TreeNode in p_Node.Nodes)
                        {
                            SetToolTipsForNodes(m_TreeNode);
                        }
                    }
                }
            }
            catch (Exception aexException)
            {
                m_objLogFile.LogError(CLASS_NAME, " SetToolTipForMenuItem", aexException);
            }
        }

        /// <summary>
        /// Attaches event handlers to controls to display proper ToolTip for MenuItem
        /// </summary>
        /// <param name="toolStripItemCollection">form - controls</param>
        private void SetToolTipsforMenuItem(ToolStripItemCollection toolStripItemCollection)
        {
            // Only the items in the given collection are handled; the DropDownItems of those items
            // are not visited.
            try
            {
                foreach (ToolStripItem m_objMenuItem in toolStripItemCollection)
                {
                    m_objMenuItem.ToolTipText = m_objMenuItem.Text;
                }
            }
            catch (Exception aexException)
            {
                m_objLogFile.LogError(CLASS_NAME, " SetToolTipForMenuItem", aexException);
            }

        }
        #endregion

        #region "Attached Events to Controls"

        /// <summary>
        /// Draws Rectangle around TextBox
        /// </summary>
        /// <param name="sender">control</param>
        /// <param name="e">PaintEventArgs</param>
        private void OnPaintHandler(object sender, PaintEventArgs e)
        {
            // The pen is created only when an outline is drawn, and the finally block releases it.
            Pen myPen = null;
            // The outline is Orange by default. It is CornflowerBlue when the focused TextBox's
            // parent has any background other than RGB (227, 239, 255).
            Color l_clrHighLight = System.Drawing.Color.Orange;
            Color l_PanelColor = System.Drawing.Color.FromArgb(227, 239, 255);
            try
            {
                // GetFocus returns the handle that has keyboard focus on this thread. FromHandle
                // maps it back to a Control, or null if the handle is not a WinForms control.
                IntPtr hwnd = GetFocus();
                Control m_objControlFocus = Control.FromHandle(hwnd);
                if (m_objControlFocus is TextBox && m_objControlFocus.Parent != null)
                {
                    if (m_objControlFocus.Parent.BackColor != l_PanelColor)
                        l_clrHighLight = System.Drawing.Color.CornflowerBlue;
                }
                // Every Panel with this handler repaints, but only the Panel that is the focused
                // TextBox's direct parent draws the outline.
                if (m_objControlFocus != null && m_objControlFocus is TextBox && sender is Panel && m_objControlFocus.Parent == (Control)sender)
                {
                    myPen = new Pen(l_clrHighLight);
                    // Draw rectangle to screen.
                    int l_intPenWidth = 3;
                    // With a pen width of 3, integer division gives 3/2 = 1. A TextBox at (10,20)
                    // sized 100x20 yields Rectangle(9,19,101,21). Drawn with the 1-pixel pen, this
                    // spans x 9..110 and y 19..40, which is one pixel outside the box on every
                    // side.
                    Rectangle rect = new Rectangle(m_objControlFocus.Location.X - l_intPenWidth / 2, m_objControlFocus.Location.Y - l_intPenWidth / 2, m_objControlFocus.Width + (l_intPenWidth / 2), m_objControlFocus.Height + (l_intPenWidth / 2));
                    e.Graphics.DrawRectangle(myPen, rect);
                }

            }
            catch { }
            finally
            {
                if (myPen != null) myPen.Dispose();
            }

        }

        /// <summary>
        /// A ToolStripButton is not a Control, so it has to be tested before the cast below, which
        /// would otherwise throw.
        /// </summary>
        private void OnMouseLeaveHandler(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                ((ToolStripButton)sender).BackgroundImage = null;
            }
            else
            {
                Control m_objControl = (Control)sender;
                if (m_objControl is Button)
                    m_objControl.BackgroundImage = null;
            }
        }
        /// <summary>
        /// The button's FlatStyle is set to Flat here and is not restored on mouse leave; only the
        /// image is cleared.
        /// </summary>
        private void OnMouseEnterHandler(object sender, EventArgs e)
        {
            if (sender is ToolStripButton)
            {
                ((ToolStripButton)sender).BackgroundImageLayout = ImageLayout.Stretch;
                this.Refresh();
            }
            else
            {
                Control m_objControl = (Control)sender;
                if (m_objControl is Button)
                {
                    // The image is loaded on the first hover and cached for this form. If loading
                    // fails it returns null, so the load is tried again on the next hover.
                    m_objControl.BackgroundImage = m_imgButtonHighlight ?? (m_imgButtonHighlight = LoadResourceImage());
                    m_objControl.BackgroundImageLayout = ImageLayout.Stretch;
                    ((Button)m_objControl).FlatStyle = FlatStyle.Flat;
                }
            }

        }

        /// <summary>
        /// This loads the satellite DLL from the executing assembly's folder and builds a Bitmap
        /// from the embedded resource. A missing file or a missing resource makes a step throw, and
        /// it then returns null.
        /// </summary>
        private Image LoadResourceImage()
        {

            Assembly myAssembly;
            Stream _imageStream;
            Image _ButtonHighlight;
            try
            {
                
                myAssembly = Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\" + m_dllName);
                _imageStream = myAssembly.GetManifestResourceStream(m_resourceName);
                _ButtonHighlight = new Bitmap(_imageStream);
            }
            catch (Exception)
            {
                return null;
            }
            return _ButtonHighlight;

        }


        /// <summary>
        /// Called when a control gets the focus: repaints the control,
        /// or the form and the parent of a TextBox so that its highlight is drawn.
        /// </summary>
        /// <remarks></remarks>
        private void OnEnterHandler(object sender, EventArgs e)
        {
            // For a TextBox, the whole form is refreshed so that any outline in a previously
            // focused Panel is redrawn without it. The TextBox's parent is then invalidated so
            // that it draws the new outline.
            try
            {
                Control m_objControl = (Control)sender;
                if (sender is TextBox)
                {
                    this.Refresh();
                    m_objControl.Parent.Invalidate();
                }
                else
                    m_objControl.Invalidate();
                
            }
            catch { }
        }

        #endregion

        #region "EventHandler"

        /// <summary>
        /// Gives the form rounded edges on its first paint.
        /// </summary>
        private void OnPaint(object sender, PaintEventArgs e)
        {
            // bIsPaintCalled makes the region be built only on the first Paint where
            // IsRoundedEdges is true.
            if (IsRoundedEdges && !bIsPaintCalled)
            {
                bIsPaintCalled = true;

                // The border is removed first so that the region clips the bare window and not a
                // frame around it.
                this.FormBorderStyle = FormBorderStyle.None;
                // The region uses the size at the first paint with 50x50 corner ellipses. For a
                // 388x322 form, each corner is rounded with a 25-pixel radius, and later resizes
                // do not rebuild it.
                IntPtr _RoundRectRgn = CreateRoundRectRgn(0, 0, Width, Height, 50, 50);
                //Change Shape to Rounded
                this.Region = Region.FromHrgn(_RoundRectRgn);
                // Region.FromHrgn builds its own Region from the handle, so the GDI handle is
                // freed right away to avoid leaking it.
                DeleteObject(_RoundRectRgn);
            }
        }

        /// <summary>
        /// Handles Enter event on the form
        /// </summary>
        /// <param name="sender">form</param>
        /// <param name="e">arguments for the form</param>
        private void OnFormEnterHandler(object sender, EventArgs e)
        {
        }

        #endregion

        #region "Dispose Method"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose disposes the container, which holds the ToolTips and
            // bindingSource1.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// This method is used to get the win32 focussed control.
        /// </summary>
        /// <returns></returns>
        [DllImport("user32.dll")]
        private static extern IntPtr GetFocus();

        /// <summary>
        /// This returns a GDI region handle that the caller owns and must release with
        /// DeleteObject.
        /// </summary>
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        [DllImport("Gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        #region "Windows Form Designer generated code"

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary>
        /// This hooks the form's own Paint to OnPaint, which is the only path by which
        /// IsRoundedEdges takes effect.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(388, 322);
            this.Name = "SysForm";
            this.Text = "Form2";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
            this.Enter += new EventHandler(this.OnFormEnterHandler);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

        }



        #endregion
    }
}
