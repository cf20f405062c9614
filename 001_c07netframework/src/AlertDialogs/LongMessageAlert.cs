/*
 * Shows a borderless alert dialog with a title row, an icon beside a message area, and a button
 * row. A caller constructs it, calls SetFeilds with an AlertParams to fill the caption, message,
 * optional link, buttons and icon, then shows the form. Each button click sets DialogResult to its
 * own value and then disposes the form. Every method catches its exceptions and hands only the
 * message text to a logger shared by all instances, so failures never reach the caller.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using GalneVan.Properties;
using GalneVan.Tools;
using GalneVan.Tools.SysButton;
using GalneVan.Tools.SysLabel;
using GalneVan.Tools.SysPanel;
using GalneVan.Tools.SysPictureBox;
using GalneVan.Tools.SysTableLayout;

namespace AlertDialogs
{
    /// <summary>
    /// LongMessageAlert
    /// </summary>
    internal class LongMessageAlert : Form
    {
        #region "Accessors"

        #region "CaptionText"
        /// <summary> 
        /// Gets Caption text
        /// </summary>
        /// <returns>Returns CaptionText</returns>
        public string GetCaption()
        {
            return sysLabelCaption.Text;
        }

        /// <summary> 
        /// Sets Caption text
        /// </summary>
        /// <param name="value">The caption text</param>
        public void SetCaption(string value)
        {
            sysLabelCaption.Text = value;
        }
        #endregion

        #region "MessageText"

        /// <summary> 
        /// Gets Message
        /// </summary>
        /// <returns>Returns MessageText</returns>
        public string GetMessage()
        {
            return sysLabelMessage.Text;
        }

        /// <summary> 
        /// Sets Message
        /// </summary>
        /// <param name="value">The message text</param>
        public void SetMessage(string value)
        {
            sysLabelMessage.Text = value;
        }
        #endregion

        #endregion

        #region"Data Members"

        /// <summary>
        /// Static, so every instance of the dialog logs through this one logger under the tag
        /// "AlertLongMessage".
        /// </summary>
        private static readonly Logger.ExceptionLogger m_objExceptionLogger = new Logger.ExceptionLogger("AlertLongMessage");

        private IContainer components = null;
        private SysTableLayoutPanel sysTableLayoutPanelMain;
        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach the title and
        /// bottom panels directly.
        /// </summary>
        internal SysPanel titlePanel;
        internal SysPanel bottomPanel;
        private SysLabel sysLabelCaption;
        private SysButton sysButton_No;
        private PictureBox pictureBoxTitle;
        private SysButton sysButtonYes;
        private SysPanel sysPanelPictureBox;
        private SysPictureBox sysInfoPicture;
        private SysPanel sysPanelMessage;
        private SysLabel sysLabelMessage;
        private SysButton sysButtonOK;
        /// <summary>
        /// Hidden by InitializeComponent and shown only when SetFeilds receives a non-empty
        /// LinkText.
        /// </summary>
        private LinkLabel sysLabelPath;
        #endregion

        #region "Methods"

        #region "Constructors"

        /// <summary>
        /// Class Constructor
        /// </summary>
        public LongMessageAlert()
            : base()
        {
            // If InitializeComponent throws, the error is logged and the constructor still
            // returns, leaving only the controls created before the failure.
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                m_objExceptionLogger.LogError("AlertLongMessage", "AlertLongMessage", ex.Message);
            }
        }

        #endregion

        #region "Public Methods"

        #region "SetFeilds"
        /// <summary>SetFeilds</summary>
        /// <param name="p_objAlertparams">The alert parameters</param>
        internal void SetFeilds(AlertParams p_objAlertparams)
        {
            string strMessage = null;
            try
            {
                // A null or empty CompanyName drops the prefix; for example, "A" and "B" give the
                // caption "A B", while an empty company gives just "B".
                if (!string.IsNullOrEmpty(p_objAlertparams.CompanyName))
                {
                    sysLabelCaption.Text = p_objAlertparams.CompanyName + " " + p_objAlertparams.ProductName;
                }
                else
                {
                    sysLabelCaption.Text = p_objAlertparams.ProductName;
                }
                strMessage = p_objAlertparams.Message;

                sysLabelMessage.Text = strMessage;
                // With an empty LinkText the label keeps its current visibility, which after
                // construction is hidden.
                if (!string.IsNullOrEmpty(p_objAlertparams.LinkText))
                {
                    sysLabelPath.Visible = true;
                    sysLabelPath.Text = p_objAlertparams.LinkText;
                    LinkLabel.Link objLink = new LinkLabel.Link(0, 0, p_objAlertparams.LinkValue);
                    // Clearing first leaves exactly one link, so SysLabel_Path_LinkClicked can
                    // read it at index 0.
                    sysLabelPath.Links.Clear();
                    sysLabelPath.Links.Add(objLink);
                }
                // Every case puts its rightmost button at x = 428, the No button's design
                // position: 428 + 75 width leaves 12 px to the 515 px panel edge. For YESNO, Yes
                // moves to x = 340, 88 px further left, which leaves a 13 px gap between the two
                // 75 px buttons. A value matching no case leaves all three buttons visible at
                // their design positions (250, 339 and 428).
                switch (p_objAlertparams.ChoiceButton)
                {
                    case Choice.NO:
                        sysButton_No.Visible = true;
                        sysButton_No.Location = new System.Drawing.Point(428, 5);
                        sysButtonOK.Visible = false;
                        sysButtonYes.Visible = false;
                        break;
                    case Choice.OK:
                        sysButtonOK.Visible = true;
                        sysButtonOK.Location = new System.Drawing.Point(428, 5);
                        sysButtonYes.Visible = false;
                        sysButton_No.Visible = false;
                        break;
                    case Choice.YES:
                        sysButtonOK.Visible = false;
                        sysButton_No.Visible = false;
                        sysButtonYes.Visible = true;
                        sysButtonYes.Location = new System.Drawing.Point(428, 5);
                        break;
                    case Choice.YESNO:
                        sysButtonOK.Visible = false;
                        sysButtonYes.Visible = true;
                        sysButtonYes.Location = new System.Drawing.Point(340, 5);
                        sysButton_No.Visible = true;
                        sysButton_No.Location = new System.Drawing.Point(428, 5);
                        break;
                }
                // An icon type matching no case leaves the picture's image as it was.
                switch (p_objAlertparams.ObjIconType)
                {
                    case IconType.ERROR:
                        sysInfoPicture.Image = Resources.AlertMessageClose;
                        break;
                    case IconType.INFORMATION:
                        sysInfoPicture.Image = Resources.AlertMessageInformation;
                        break;
                    case IconType.QUESTION:
                        sysInfoPicture.Image = Resources.AlertMessageQuestion;
                        break;
                    case IconType.WARNING:
                        sysInfoPicture.Image = Resources.AlertMessageAlert;
                        break;
                }
            }
            catch (Exception ex)
            {
                // A null AlertParams or a failing resource load stops here, and the fields set
                // before the failure stay as they are.
                m_objExceptionLogger.LogError("AlertLongMessage", "SetFeilds", ex.Message);
            }
        }
        #endregion

        #endregion

        #region"Private Methods"

        /// <summary>sysButtonOK_Click</summary>
        /// <param name="sender">sysButtonOK_Click</param>
        /// <param name="e">sysButtonOK_Click</param>
        private void SysButton_OK_Click(object sender, EventArgs e)
        {

            try
            {
                // Sets the result a caller of the dialog reads, then disposes the form.
                DialogResult = DialogResult.OK;
                Dispose();
            }
            catch (Exception ex)
            {
                m_objExceptionLogger.LogError("AlertLongMessage", "sysButtonOK_Click", ex.Message);
            }
        }

        /// <summary>sysButtonYes_Click</summary>
        /// <param name="sender">sysButtonYes_Click</param>
        /// <param name="e">sysButtonYes_Click</param>
        private void SysButton_Yes_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the OK handler, with Yes as the result.
                DialogResult = DialogResult.Yes;
                Dispose();
            }
            catch (Exception ex)
            {
                m_objExceptionLogger.LogError("AlertLongMessage", "sysButtonYes_Click", ex.Message);
            }
        }

        /// <summary>
        /// SysButton_No_Click
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void SysButton_No_Click(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the OK handler, with No as the result.
                DialogResult = DialogResult.No;
                Dispose();
            }
            catch (Exception ex)
            {
                m_objExceptionLogger.LogError("AlertLongMessage", "sysButton_No_Click", ex.Message);
            }
        }

        /// <summary>
        /// Handles the LinkClicked event of the SysLabelPath control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void SysLabel_Path_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Reads the link data stored by SetFeilds. The label is visible only after that
                // method added a link, so index 0 is normally present; if it is missing, the
                // exception is logged.
                string strLink = sysLabelPath.Links[0].LinkData.ToString();
                // Passes the stored value straight to Process.Start, so it must name something the
                // system can start or open; a failure is logged, not shown.
                Process.Start(strLink);
            }
            catch (Exception ex)
            {
                m_objExceptionLogger.LogError("AlertLongMessage", "SysLabel_Path_LinkClicked", ex.Message);
            }
        }

        #endregion

        #region "Destructors"
        /// <summary>
        /// Application-defined cleanup operations associated with the current instance of this form
        /// </summary>
        /// <param name="disposing">true if called by our code, 
        /// false if called by .NET Garbage collection</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not on the
            // finalizer path, when disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always runs, so the base Form releases its child controls and window handle even
            // when components is null.
            base.Dispose(disposing);
        }
        #endregion

        #region "Designer"

        /// <summary>
        /// Creates and lays out the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LongMessageAlert));
            this.sysTableLayoutPanelMain = new SysTableLayoutPanel();
            this.sysPanelPictureBox = new SysPanel();
            this.sysInfoPicture = new SysPictureBox();
            this.sysPanelMessage = new SysPanel();
            this.sysLabelPath = new LinkLabel();
            this.sysLabelMessage = new SysLabel();
            this.titlePanel = new SysPanel();
            this.pictureBoxTitle = new PictureBox();
            this.sysLabelCaption = new SysLabel();
            this.bottomPanel = new SysPanel();
            this.sysButtonOK = new SysButton();
            this.sysButtonYes = new SysButton();
            this.sysButton_No = new SysButton();
            this.sysTableLayoutPanelMain.SuspendLayout();
            this.sysPanelPictureBox.SuspendLayout();
            ((ISupportInitialize)(this.sysInfoPicture)).BeginInit();
            this.sysPanelMessage.SuspendLayout();
            this.titlePanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            this.bottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysTableLayoutPanelMain
            // 
            this.sysTableLayoutPanelMain.BackColor = System.Drawing.Color.FromArgb(228, 237, 254);
            this.sysTableLayoutPanelMain.ColumnCount = 2;
            this.sysTableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15F));
            this.sysTableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 85F));
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelPictureBox, 0, 1);
            this.sysTableLayoutPanelMain.Controls.Add(this.sysPanelMessage, 1, 1);
            this.sysTableLayoutPanelMain.Controls.Add(this.titlePanel, 0, 0);
            this.sysTableLayoutPanelMain.Controls.Add(this.bottomPanel, 0, 2);
            this.sysTableLayoutPanelMain.Dock = DockStyle.Fill;
            this.sysTableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanelMain.Margin = new Padding(0);
            this.sysTableLayoutPanelMain.Name = "sysTableLayoutPanel_Main";
            this.sysTableLayoutPanelMain.RowCount = 3;
            this.sysTableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.sysTableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            this.sysTableLayoutPanelMain.Size = new System.Drawing.Size(515, 139);
            this.sysTableLayoutPanelMain.TabIndex = 0;
            // 
            // sysPanelPictureBox
            // 
            this.sysPanelPictureBox.BackColor = System.Drawing.Color.FromArgb(228, 237, 254);
            this.sysPanelPictureBox.Controls.Add(this.sysInfoPicture);
            this.sysPanelPictureBox.Dock = DockStyle.Fill;
            this.sysPanelPictureBox.DoubleBuffer = false;
            this.sysPanelPictureBox.IsCurledEdge = false;
            this.sysPanelPictureBox.Location = new System.Drawing.Point(0, 21);
            this.sysPanelPictureBox.Margin = new Padding(0);
            this.sysPanelPictureBox.Movable = false;
            this.sysPanelPictureBox.Name = "sysPanelPictureBox";
            this.sysPanelPictureBox.PanelBorderColor = SysPanel.BorderLineColor.Default;
            this.sysPanelPictureBox.Size = new System.Drawing.Size(77, 85);
            this.sysPanelPictureBox.TabIndex = 1;
            // 
            // sysInfoPicture
            // 
            this.sysInfoPicture.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.sysInfoPicture.Location = new System.Drawing.Point(18, 22);
            this.sysInfoPicture.Margin = new Padding(0);
            this.sysInfoPicture.Name = "sysInfoPicture";
            this.sysInfoPicture.Size = new System.Drawing.Size(40, 40);
            this.sysInfoPicture.TabIndex = 0;
            this.sysInfoPicture.TabStop = false;
            // 
            // sysPanelMessage
            // 
            this.sysPanelMessage.AutoScroll = true;
            this.sysPanelMessage.BackColor = System.Drawing.Color.FromArgb(228, 237, 254);
            this.sysPanelMessage.Controls.Add(this.sysLabelPath);
            this.sysPanelMessage.Controls.Add(this.sysLabelMessage);
            this.sysPanelMessage.Dock = DockStyle.Fill;
            this.sysPanelMessage.DoubleBuffer = false;
            this.sysPanelMessage.IsCurledEdge = false;
            this.sysPanelMessage.Location = new System.Drawing.Point(77, 21);
            this.sysPanelMessage.Margin = new Padding(0);
            this.sysPanelMessage.Movable = false;
            this.sysPanelMessage.Name = "sysPanelMessage";
            this.sysPanelMessage.PanelBorderColor = SysPanel.BorderLineColor.Default;
            this.sysPanelMessage.Size = new System.Drawing.Size(438, 85);
            this.sysPanelMessage.TabIndex = 0;
            // 
            // sysLabelPath
            // 
            this.sysLabelPath.AutoSize = true;
            this.sysLabelPath.Location = new System.Drawing.Point(4, 58);
            this.sysLabelPath.Name = "lnklblPath";
            this.sysLabelPath.Size = new System.Drawing.Size(59, 13);
            this.sysLabelPath.TabIndex = 1;
            this.sysLabelPath.TabStop = true;
            this.sysLabelPath.Text = "linkLabel1";
            this.sysLabelPath.Visible = false;
            this.sysLabelPath.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SysLabel_Path_LinkClicked);
            // 
            // sysLabelMessage
            // 
            this.sysLabelMessage.AutoEllipsis = true;
            this.sysLabelMessage.Dock = DockStyle.Fill;
            this.sysLabelMessage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sysLabelMessage.Location = new System.Drawing.Point(0, 0);
            this.sysLabelMessage.Movable = false;
            this.sysLabelMessage.Name = "sysLabelMessage";
            this.sysLabelMessage.Size = new System.Drawing.Size(438, 85);
            this.sysLabelMessage.TabIndex = 0;
            this.sysLabelMessage.Text = "MessageText";
            this.sysLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // titlePanel
            // 
            this.titlePanel.BackgroundImage = (System.Drawing.Image)(resources.GetObject("sysPanel_Title.BackgroundImage"));
            this.sysTableLayoutPanelMain.SetColumnSpan(this.titlePanel, 2);
            this.titlePanel.Controls.Add(this.pictureBoxTitle);
            this.titlePanel.Controls.Add(this.sysLabelCaption);
            this.titlePanel.Dock = DockStyle.Fill;
            this.titlePanel.DoubleBuffer = false;
            this.titlePanel.IsCurledEdge = false;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Margin = new Padding(0);
            this.titlePanel.Movable = true;
            this.titlePanel.Name = "sysPanel_Title";
            this.titlePanel.PanelBorderColor = SysPanel.BorderLineColor.Default;
            this.titlePanel.Size = new System.Drawing.Size(515, 21);
            this.titlePanel.TabIndex = 0;
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Anchor = AnchorStyles.None;
            this.pictureBoxTitle.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxTitle.Image = (System.Drawing.Image)(resources.GetObject("pictureBox1.Image"));
            this.pictureBoxTitle.Location = new System.Drawing.Point(5, 3);
            this.pictureBoxTitle.Margin = new Padding(0);
            this.pictureBoxTitle.Name = "pictureBox1";
            this.pictureBoxTitle.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxTitle.TabIndex = 69;
            this.pictureBoxTitle.TabStop = false;
            // 
            // sysLabelCaption
            // 
            this.sysLabelCaption.AutoSize = true;
            this.sysLabelCaption.BackColor = System.Drawing.Color.Transparent;
            this.sysLabelCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysLabelCaption.ForeColor = System.Drawing.Color.White;
            this.sysLabelCaption.Location = new System.Drawing.Point(24, 5);
            this.sysLabelCaption.Movable = true;
            this.sysLabelCaption.Name = "sysLabel_Caption";
            this.sysLabelCaption.Size = new System.Drawing.Size(76, 13);
            this.sysLabelCaption.TabIndex = 0;
            this.sysLabelCaption.Text = "CaptionText";
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackgroundImage = (System.Drawing.Image)(resources.GetObject("sysPanel_Bottom.BackgroundImage"));
            this.sysTableLayoutPanelMain.SetColumnSpan(this.bottomPanel, 2);
            this.bottomPanel.Controls.Add(this.sysButtonOK);
            this.bottomPanel.Controls.Add(this.sysButtonYes);
            this.bottomPanel.Controls.Add(this.sysButton_No);
            this.bottomPanel.Dock = DockStyle.Fill;
            this.bottomPanel.DoubleBuffer = false;
            this.bottomPanel.IsCurledEdge = false;
            this.bottomPanel.Location = new System.Drawing.Point(0, 106);
            this.bottomPanel.Margin = new Padding(0);
            this.bottomPanel.Movable = false;
            this.bottomPanel.Name = "sysPanel_Bottom";
            this.bottomPanel.PanelBorderColor = SysPanel.BorderLineColor.Default;
            this.bottomPanel.Size = new System.Drawing.Size(515, 33);
            this.bottomPanel.TabIndex = 1;
            // 
            // sysButtonOK
            // 
            this.sysButtonOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sysButtonOK.FlatStyle = FlatStyle.Flat;
            this.sysButtonOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButtonOK.Location = new System.Drawing.Point(250, 5);
            this.sysButtonOK.Name = "sysButtonOK";
            this.sysButtonOK.Size = new System.Drawing.Size(75, 23);
            this.sysButtonOK.TabIndex = 2;
            this.sysButtonOK.Text = "OK";
            this.sysButtonOK.UseVisualStyleBackColor = true;
            this.sysButtonOK.Click += new EventHandler(this.SysButton_OK_Click);
            // 
            // sysButtonYes
            // 
            this.sysButtonYes.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sysButtonYes.FlatStyle = FlatStyle.Flat;
            this.sysButtonYes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButtonYes.Location = new System.Drawing.Point(339, 5);
            this.sysButtonYes.Name = "sysButtonYes";
            this.sysButtonYes.Size = new System.Drawing.Size(75, 23);
            this.sysButtonYes.TabIndex = 1;
            this.sysButtonYes.Text = "Yes";
            this.sysButtonYes.UseVisualStyleBackColor = true;
            this.sysButtonYes.Click += new EventHandler(this.SysButton_Yes_Click);
            // 
            // sysButton_No
            // 
            this.sysButton_No.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sysButton_No.FlatStyle = FlatStyle.Flat;
            this.sysButton_No.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButton_No.Location = new System.Drawing.Point(428, 5);
            this.sysButton_No.Name = "sysButton_No";
            this.sysButton_No.Size = new System.Drawing.Size(75, 23);
            this.sysButton_No.TabIndex = 0;
            this.sysButton_No.Text = "No";
            this.sysButton_No.UseVisualStyleBackColor = true;
            this.sysButton_No.Click += new EventHandler(this.SysButton_No_Click);
            // 
            // LongMessageAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 139);
            this.ControlBox = false;
            this.Controls.Add(this.sysTableLayoutPanelMain);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.Name = "AlertLongMessage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.sysTableLayoutPanelMain.ResumeLayout(false);
            this.sysPanelPictureBox.ResumeLayout(false);
            ((ISupportInitialize)(this.sysInfoPicture)).EndInit();
            this.sysPanelMessage.ResumeLayout(false);
            this.sysPanelMessage.PerformLayout();
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
