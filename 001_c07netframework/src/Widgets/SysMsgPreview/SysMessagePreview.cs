using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using log4net;
using System.Reflection;
using System.Collections.Generic;
namespace GalneVan.Widgets.SysMsgPreview
{
#region ";== Module : SysPreviewDetails.cs"

    /// <summary>
    /// Data holder for a message preview. Each string property stays null until a non-null value is
    /// assigned.
    /// </summary>
    public class SysPreviewDetails
    {
        #region ";== Fields ="
        /// <summary>
        /// Check whether SentOn is null or not.
        /// </summary>
        public string SentOn
        {
            get
            {
                return _SentOn;
            }
            set
            {
                // Null assignments are ignored, so once set, a property cannot be cleared back to
                // null. Every string property here follows the same rule.
                if (null != value)
                    _SentOn = value;
            }
        }

        /// <summary>
        /// Check whether Subject is null or not.
        /// </summary>
        public string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                if (null != value)
                    _Subject = value;
            }
        }

        /// <summary>
        /// Check whether To is null or not.
        /// </summary>
        public string To
        {
            get
            {
                return _To;
            }
            set
            {
                if (null != value)
                    _To = value;
            }
        }

        /// <summary>
        /// Check whether From is null or not.
        /// </summary>
        public string From
        {
            get
            {
                return _From;
            }
            set
            {
                if (null != value)
                    _From = value;
            }
        }

        /// <summary>
        /// Check whether cc is null or not.
        /// </summary>
        public string CC
        {
            get
            {
                return _CC;
            }
            set
            {
                if (null != value)
                    _CC = value;
            }
        }

        /// <summary>
        /// Check whether Body is null or not.
        /// </summary>
        public string Body
        {
            get
            {
                return _Body;
            }
            set
            {
                if (null != value)
                    _Body = value;
            }
        }

        /// <summary>
        /// Check whether RTFBody is null or not.
        /// </summary>
        public string RTFBody
        {
            get
            {
                return _RtfBody;
            }
            set
            {
                if (null != value)
                    _RtfBody = value;
            }
        }

        /// <summary>
        /// Check whether HTMLBody is null or not.
        /// </summary>
        public string HTMLBody
        {
            get
            {
                return _HtmlBody;
            }
            set
            {
                if (null != value)
                    _HtmlBody = value;
            }
        }

        /// <summary>
        /// Byte array containing HTML Body
        /// </summary>
        public Byte[] m_byteArrHtmlBody;

        /// <summary>
        /// List holding attachments.
        /// </summary>
        public List<AttachmentData> Attachments;

        #endregion

        #region ";== Internal storage ="
        private string _SentOn;
        private string _Subject;
        private string _To;
        private string _From;
        private string _CC;
        private string _Body;
        private string _RtfBody;

        private string _HtmlBody;
        #endregion

        //constructor
        public SysPreviewDetails()
        {
            // Attachments is not initialized here and stays null until a caller assigns a list.
            m_byteArrHtmlBody = null;
        }

        /// <summary>
        /// This class is defined to store attachment file name, content and content id.
        /// </summary>
        public class AttachmentData
        {
            /// <summary>
            /// These are plain fields with no checks, so any of them may be null.
            /// </summary>
            public string FileName;
            public Byte[] AsArray;
            public string ContentId;
            public bool Hidden;
        }
    }
    #endregion
}



namespace DashedBorderWidgets
{
    #region ";== Module :  Panel.cs"
    /// <summary>
    /// Panel that draws dashed lines along its top and bottom edges.
    /// </summary>
    class DashedBorderPanel : Panel
    {
        /// <summary>
        /// GetBorderColor reports only colours given through SetBorderColor. The initial gray
        /// exists in the pen alone.
        /// </summary>
        private Pen borderPen = null;
        private Color borderColor;
        public Color GetBorderColor()
        {
            return borderColor;
        }
        public void SetBorderColor(Color color)
        {
            borderColor = color;
            // The pen is changed in place and the panel repainted, so the new colour shows at
            // once.
            borderPen.Color = color;
            this.Invalidate();
        }

        public DashedBorderPanel()
        {
            borderPen = new System.Drawing.Pen(System.Drawing.Color.Gray);
        }
        /// <summary>
        /// Paint an event draws the panel.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The lines are drawn unless both scroll bars are shown.
            if (!VScroll || !HScroll)
            {
                // The dash settings are reapplied on every paint.
                borderPen.DashOffset = 3.0F;
                borderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                // Draw the dottd line
                e.Graphics.DrawLine(borderPen, 0, 1, Width - 1, 1);
                // Width - 1 and Height - 1 keep the lines on the last visible column and row. The
                // top line sits at y = 1.
                e.Graphics.DrawLine(borderPen, 0, Height - 1, Width - 1, Height - 1);
            }
        }
    }
    #endregion
}



namespace DashedLineWidgets
{
    #region ";== Module : WordPanel.cs"
    class DashedTopLinePanel : Panel
    {
        private Color lineColor = Color.Black;
        private Pen linePen;

        /// <summary>
        /// Every pen this panel creates uses this width, including the one made on a colour change.
        /// </summary>
        private static readonly float LineWidth = 1.0F;
        [System.ComponentModel.Browsable(true)]
        public Color LineColor
        {
            get
            {
                return lineColor;
            }
            set
            {
                lineColor = value;
                // The old pen is disposed before it is replaced, so the panel holds only one pen
                // at a time.
                if (linePen != null) linePen.Dispose();
                linePen = new System.Drawing.Pen(lineColor, LineWidth);
                Invalidate();
            }

        }


        public DashedTopLinePanel()
        {

            linePen = new System.Drawing.Pen(lineColor, LineWidth);
            // The default length is 50 pixels, measured from the left edge.
            lineLength = 50;
            lineColor = LineColor;
        }

        /// <summary>
        /// Paint event draws control as a panel.
        /// </summary>		
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawDashedLine(e.Graphics);
        }

        private int lineLength;
        [System.ComponentModel.Browsable(true)]
        public int LineLength
        {
            get
            {
                return lineLength;
            }

            set
            {
                lineLength = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Draw dotted line in panel.
        /// </summary>
        /// <param name="graphics">Graphics which are used to Draw dotted line.</param>
        private void DrawDashedLine(Graphics graphics)
        {
            linePen.DashOffset = 3.0F;
            // The line runs along y = 0 from x = 0 to LineLength. Any part beyond the panel width
            // is clipped.
            linePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Draw the dottd line
            graphics.DrawLine(linePen, 0, 0, lineLength, 0);
        }
    }
    #endregion
}
