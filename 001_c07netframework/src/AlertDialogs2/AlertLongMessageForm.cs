/*
 * Builds a borderless, centered alert window and fills it from an AlertParams object. The
 * constructor runs InitializeComponent, which lays out a three-row table: a 21-pixel title bar
 * with the caption, a middle row split 15%/85% between the icon panel and an auto-scrolling
 * message panel, and a 33-pixel button bar holding OK, Yes and No. SetFeilds relies on those
 * controls already existing and sets the caption, message, optional link, visible buttons and
 * icon. Each button handler records its DialogResult and disposes the form. Exceptions in the
 * constructor, SetFeilds and the button handlers are caught and logged through the shared static
 * logger rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Logger;
using GalneVan.Tools;

namespace AlertDialogs2
{
    /// <summary>
    /// Class for showing Message with larger The Length of Message.
    /// </summary>
    internal partial class AlertLongMessageForm : Form
    {
        /// <summary>
        /// One logger is shared by every instance of the form; each LogError call passes the class
        /// tag, the method name and only the exception's Message, not its stack trace.
        /// </summary>
        private static ExceptionLogger objException = new ExceptionLogger("AlertLongMessage");

        private System.ComponentModel.IContainer components;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel_Main;
        internal GalneVan.Tools.SysPanel.SysPanel TitlePanel;
        internal GalneVan.Tools.SysPanel.SysPanel BottomPanel;
        private GalneVan.Tools.SysLabel.SysLabel sysLabel_Caption;
        private GalneVan.Tools.SysButton.SysButton sysButton_No;
        private PictureBox pictureBox1;
        private GalneVan.Tools.SysButton.SysButton sysButtonYes;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelPictureBox;
        private GalneVan.Tools.SysPictureBox.SysPictureBox sysInfoPicture;
        private GalneVan.Tools.SysPanel.SysPanel sysPanelMessage;
        private GalneVan.Tools.SysLabel.SysLabel sysLabelMessage;
        private GalneVan.Tools.SysButton.SysButton sysButtonOK;
        private LinkLabel lnklblPath;
        private Panel panel1;        

        /// <summary>
        /// Constructor Of AlertLongMessageForm
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public AlertLongMessageForm()
        {            
            // InitializeComponent never assigns components, so it stays null and the Dispose
            // override skips its components.Dispose branch.
            components = null;
             
            try
            {
                //Calling InitializeComponents() function to initialize components.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // If InitializeComponent throws partway, the message is logged and construction
                // still completes, so controls created after the failing step remain null and
                // later calls such as SetFeilds fail and are logged in turn.
                objException.LogError("AlertLongMessage", "AlertLongMessageFlat", ex.Message);
            }
        }

        /// <summary>
        /// Method sets the title and Message in 'AlertMessage' form
        /// </summary>
        /// <param name="p_objAlertparams">
        /// Class AlertParams.
        /// </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        internal void SetFeilds(AlertParams p_objAlertparams)
        {
            // This local only carries the message text from AlertParams to the message label.
            string strGetCaption = null;
            try
            {
                // A null or empty CompanyName falls to the else branch, so the caption never
                // starts with a stray space; for example CompanyName "North" and ProductName
                // "Desk" give "North Desk", while an empty CompanyName gives just "Desk".
                if (!(string.IsNullOrEmpty(p_objAlertparams.CompanyName)))
                {
                    sysLabel_Caption.Text = p_objAlertparams.CompanyName + ' ' + p_objAlertparams.ProductName;
                }
                else
                {
                    sysLabel_Caption.Text = p_objAlertparams.ProductName;
                }


                strGetCaption = p_objAlertparams.Message;

                sysLabelMessage.Text = strGetCaption;

                // The link label starts hidden from the designer, so it appears only when LinkText
                // is non-empty; its shown text is LinkText, while the value opened on click is
                // LinkValue.
                if (!(string.IsNullOrEmpty(p_objAlertparams.LinkText)))
                {
                    lnklblPath.Visible = true;
                    lnklblPath.Text = p_objAlertparams.LinkText;
                    LinkLabel.Link myLinkData = new LinkLabel.Link(0, 0, p_objAlertparams.LinkValue);
                    // Clearing first makes the new link the only entry, which is what lets
                    // lnklblPath_LinkClicked read its target from Links[0].
                    lnklblPath.Links.Clear();
                    lnklblPath.Links.Add(myLinkData);
                }

                // A single button is moved to x 428 in the 513-wide bar, and for YESNO Yes sits at
                // 340 with No at 428, an 88-pixel step for 75-pixel buttons; any other value
                // leaves all three buttons visible at the designer positions 246, 335 and 424.
                switch (p_objAlertparams.ChoiceButton)
                {
                    case Choice.NO:
                        sysButton_No.Visible = true;
                        sysButton_No.Location = new Point(428, 5);
                        sysButtonOK.Visible = false;
                        sysButtonYes.Visible = false;
                        break;
                    case Choice.OK:
                        sysButtonOK.Visible = true;
                        sysButtonOK.Location = new Point(428, 5);
                        sysButtonYes.Visible = false;
                        sysButton_No.Visible = false;                        
                        break;
                    case Choice.YES:
                        sysButtonOK.Visible = false;
                        sysButton_No.Visible = false;                        
                        sysButtonYes.Visible = true;
                        sysButtonYes.Location = new Point(428, 5);
                        break;
                    case Choice.YESNO:
                        sysButtonOK.Visible = false;                        
                        sysButtonYes.Visible = true;
                        sysButtonYes.Location = new Point(340, 5);                        
                        sysButton_No.Visible = true;
                        sysButton_No.Location = new Point(428, 5);
                        break;
                    default:
                        break;
                }

                // Icons come from the shared resources; an unmatched IconType leaves
                // sysInfoPicture with no image, since the designer sets none.
                switch (p_objAlertparams.ObjIconType)
                {
                    case IconType.ERROR:
                        sysInfoPicture.Image = GalneVan.Properties.Resources.AlertMessageClose;
                        break;
                    case IconType.INFORMATION:
                        sysInfoPicture.Image = GalneVan.Properties.Resources.AlertMessageInformation;
                        break;
                    case IconType.QUESTION:
                        sysInfoPicture.Image = GalneVan.Properties.Resources.AlertMessageQuestion;
                        break;
                    case IconType.WARNING:
                        sysInfoPicture.Image = GalneVan.Properties.Resources.AlertMessageAlert;
                        break;
                    default:
                        break;
                }
            }

            catch (Exception ex)
            {
                // A failure here, such as a null p_objAlertparams, stops the remaining steps;
                // fields already set keep their new values and the rest keep the designer text
                // "CaptionText", "MessageText" and the default buttons.
                objException.LogError("AlertLongMessage", "SetFeilds", ex.Message);
            }
        }

        /// <summary>
        /// Event handler function for Buttons
        /// --sysButtonOK.,sysButtonYes,sysButton_No
        /// </summary>
        /// <param name="sender">
        /// Sender Object
        /// </param>
        /// <param name="e">
        /// Event Arguments
        /// </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void sysButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // DialogResult is set before Dispose so the value is recorded on the form before
                // it is torn down; the Yes and No handlers follow the same order.
                this.DialogResult = DialogResult.OK;
                Dispose();
            }
            catch (Exception ex)
            {
                objException.LogError("AlertLongMessage", "sysButtonOK_Click", ex.Message);
            }
        }

        /// <summary>
        /// Event handler function for Buttons
        /// --sysButtonOK.,sysButtonYes,sysButton_No
        /// </summary>
        /// <param name="sender">
        /// Sender Object
        /// </param>
        /// <param name="e">
        /// Event Arguments
        /// </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void sysButtonYes_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Yes;
                Dispose();
            }
            catch (Exception ex)
            {
                objException.LogError("AlertLongMessage", "sysButtonYes_Click", ex.Message);
            }
        }

        /// <summary>
        /// Event handler function for Buttons
        /// --sysButtonOK.,sysButtonYes,sysButton_No
        /// </summary>
        /// <param name="sender">
        /// Sender Object
        /// </param>
        /// <param name="e">
        /// Event Arguments
        /// </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void sysButton_No_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.No;
                Dispose();
            }
            catch (Exception ex)
            {
                objException.LogError("AlertLongMessage", "sysButton_No_Click", ex.Message);
            }
        }

        /// <summary>
        /// Event to Open Folder
        /// </summary>
        /// <param name="sender">
        /// Sender Object
        /// </param>
        /// <param name="e">
        /// Event Arguments
        /// </param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void lnklblPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target is the LinkValue stored by SetFeilds and is handed to Process.Start,
            // which in .NET Framework opens it through the shell, so a folder path opens in the
            // file browser and a URL in the default browser.
            string strPath = lnklblPath.Links[0].LinkData.ToString();
            System.Diagnostics.Process.Start(strPath);
        }

        /// <summary>
        /// Method to release the components
        /// </summary>
        /// <param name="disposing">
        /// True to release managed resources
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; the child controls are released by
            // base.Dispose through the form's Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }       
        
        /// <summary>
        /// Initialize Component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertLongMessageForm));
            this.sysTableLayoutPanel_Main = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanelPictureBox = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysInfoPicture = new GalneVan.Tools.SysPictureBox.SysPictureBox();
            this.sysPanelMessage = new GalneVan.Tools.SysPanel.SysPanel();
            this.lnklblPath = new System.Windows.Forms.LinkLabel();
            this.sysLabelMessage = new GalneVan.Tools.SysLabel.SysLabel();
            this.TitlePanel = new GalneVan.Tools.SysPanel.SysPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sysLabel_Caption = new GalneVan.Tools.SysLabel.SysLabel();
            this.BottomPanel = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButtonOK = new GalneVan.Tools.SysButton.SysButton();
            this.sysButtonYes = new GalneVan.Tools.SysButton.SysButton();
            this.sysButton_No = new GalneVan.Tools.SysButton.SysButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sysTableLayoutPanel_Main.SuspendLayout();
            this.sysPanelPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).BeginInit();
            this.sysPanelMessage.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sysTableLayoutPanel_Main
            // 
            this.sysTableLayoutPanel_Main.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysTableLayoutPanel_Main.ColumnCount = 2;
            this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanelPictureBox, 0, 1);
            this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanelMessage, 1, 1);
            this.sysTableLayoutPanel_Main.Controls.Add(this.TitlePanel, 0, 0);
            this.sysTableLayoutPanel_Main.Controls.Add(this.BottomPanel, 0, 2);
            this.sysTableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel_Main.Name = "sysTableLayoutPanel_Main";
            this.sysTableLayoutPanel_Main.RowCount = 3;
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.sysTableLayoutPanel_Main.Size = new System.Drawing.Size(513, 137);
            this.sysTableLayoutPanel_Main.TabIndex = 0;
            // 
            // sysPanelPictureBox
            // 
            this.sysPanelPictureBox.BackColor = System.Drawing.Color.GhostWhite;
            this.sysPanelPictureBox.Controls.Add(this.sysInfoPicture);
            this.sysPanelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelPictureBox.DoubleBuffer = false;
            this.sysPanelPictureBox.IsCurledEdge = false;
            this.sysPanelPictureBox.Location = new System.Drawing.Point(0, 21);
            this.sysPanelPictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelPictureBox.Movable = false;
            this.sysPanelPictureBox.Name = "sysPanelPictureBox";
            this.sysPanelPictureBox.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.sysPanelPictureBox.Size = new System.Drawing.Size(76, 83);
            this.sysPanelPictureBox.TabIndex = 1;
            // 
            // sysInfoPicture
            // 
            this.sysInfoPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sysInfoPicture.Location = new System.Drawing.Point(17, 22);
            this.sysInfoPicture.Margin = new System.Windows.Forms.Padding(0);
            this.sysInfoPicture.Name = "sysInfoPicture";
            this.sysInfoPicture.Size = new System.Drawing.Size(40, 41);
            this.sysInfoPicture.TabIndex = 0;
            this.sysInfoPicture.TabStop = false;
            // 
            // sysPanelMessage
            // 
            this.sysPanelMessage.AutoScroll = true;
            this.sysPanelMessage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.sysPanelMessage.Controls.Add(this.lnklblPath);
            this.sysPanelMessage.Controls.Add(this.sysLabelMessage);
            this.sysPanelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanelMessage.DoubleBuffer = false;
            this.sysPanelMessage.IsCurledEdge = false;
            this.sysPanelMessage.Location = new System.Drawing.Point(76, 21);
            this.sysPanelMessage.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanelMessage.Movable = false;
            this.sysPanelMessage.Name = "sysPanelMessage";
            this.sysPanelMessage.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.sysPanelMessage.Size = new System.Drawing.Size(437, 83);
            this.sysPanelMessage.TabIndex = 0;
            // 
            // lnklblPath
            // 
            this.lnklblPath.AutoSize = true;
            this.lnklblPath.Location = new System.Drawing.Point(4, 58);
            this.lnklblPath.Name = "lnklblPath";
            this.lnklblPath.Size = new System.Drawing.Size(59, 13);
            this.lnklblPath.TabIndex = 1;
            this.lnklblPath.TabStop = true;
            this.lnklblPath.Text = "linkLabel1";
            this.lnklblPath.Visible = false;
            this.lnklblPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnklblPath_LinkClicked);
            // 
            // sysLabelMessage
            // 
            this.sysLabelMessage.AutoEllipsis = true;
            this.sysLabelMessage.BackColor = System.Drawing.Color.GhostWhite;
            this.sysLabelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysLabelMessage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.sysLabelMessage.Location = new System.Drawing.Point(0, 0);
            this.sysLabelMessage.Movable = false;
            this.sysLabelMessage.Name = "sysLabelMessage";
            this.sysLabelMessage.Size = new System.Drawing.Size(437, 83);
            this.sysLabelMessage.TabIndex = 0;
            this.sysLabelMessage.Text = "MessageText";            
            this.sysLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TitlePanel
            // 
            this.TitlePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sysTableLayoutPanel_Main.SetColumnSpan(this.TitlePanel, 2);
            this.TitlePanel.Controls.Add(this.pictureBox1);
            this.TitlePanel.Controls.Add(this.sysLabel_Caption);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitlePanel.DoubleBuffer = false;
            this.TitlePanel.IsCurledEdge = false;
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Margin = new System.Windows.Forms.Padding(0);
            this.TitlePanel.Movable = true;
            this.TitlePanel.Name = "sysPanel_Title";
            this.TitlePanel.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.TitlePanel.Size = new System.Drawing.Size(513, 21);
            this.TitlePanel.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 2);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // sysLabel_Caption
            // 
            this.sysLabel_Caption.AutoSize = true;
            this.sysLabel_Caption.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Caption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysLabel_Caption.ForeColor = System.Drawing.Color.Black;
            this.sysLabel_Caption.Location = new System.Drawing.Point(24, 5);
            this.sysLabel_Caption.Movable = true;
            this.sysLabel_Caption.Name = "sysLabel_Caption";
            this.sysLabel_Caption.Size = new System.Drawing.Size(76, 13);
            this.sysLabel_Caption.TabIndex = 0;
            this.sysLabel_Caption.Text = "CaptionText";
            // 
            // BottomPanel
            // 
            this.BottomPanel.BackColor = System.Drawing.Color.GhostWhite;
            this.BottomPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sysTableLayoutPanel_Main.SetColumnSpan(this.BottomPanel, 2);
            this.BottomPanel.Controls.Add(this.sysButtonOK);
            this.BottomPanel.Controls.Add(this.sysButtonYes);
            this.BottomPanel.Controls.Add(this.sysButton_No);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomPanel.DoubleBuffer = false;
            this.BottomPanel.IsCurledEdge = false;
            this.BottomPanel.Location = new System.Drawing.Point(0, 104);
            this.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BottomPanel.Movable = false;
            this.BottomPanel.Name = "sysPanel_Bottom";
            this.BottomPanel.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.BottomPanel.Size = new System.Drawing.Size(513, 33);
            this.BottomPanel.TabIndex = 1;
            // 
            // sysButtonOK
            // 
            this.sysButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButtonOK.Location = new System.Drawing.Point(246, 5);
            this.sysButtonOK.Name = "sysButtonOK";
            this.sysButtonOK.Size = new System.Drawing.Size(75, 23);
            this.sysButtonOK.TabIndex = 2;
            this.sysButtonOK.Text = "OK";
            this.sysButtonOK.UseVisualStyleBackColor = true;
            this.sysButtonOK.Click += new System.EventHandler(this.sysButtonOK_Click);
            // 
            // sysButtonYes
            // 
            this.sysButtonYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButtonYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButtonYes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButtonYes.Location = new System.Drawing.Point(335, 5);
            this.sysButtonYes.Name = "sysButtonYes";
            this.sysButtonYes.Size = new System.Drawing.Size(75, 23);
            this.sysButtonYes.TabIndex = 1;
            this.sysButtonYes.Text = "Yes";
            this.sysButtonYes.UseVisualStyleBackColor = true;
            this.sysButtonYes.Click += new System.EventHandler(this.sysButtonYes_Click);
            // 
            // sysButton_No
            // 
            this.sysButton_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sysButton_No.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_No.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sysButton_No.Location = new System.Drawing.Point(424, 5);
            this.sysButton_No.Name = "sysButton_No";
            this.sysButton_No.Size = new System.Drawing.Size(75, 23);
            this.sysButton_No.TabIndex = 0;
            this.sysButton_No.Text = "No";
            this.sysButton_No.UseVisualStyleBackColor = true;
            this.sysButton_No.Click += new System.EventHandler(this.sysButton_No_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.sysTableLayoutPanel_Main);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(515, 139);
            this.panel1.TabIndex = 1;
            // 
            // AlertLongMessageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 139);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AlertLongMessageFlat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.sysTableLayoutPanel_Main.ResumeLayout(false);
            this.sysPanelPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).EndInit();
            this.sysPanelMessage.ResumeLayout(false);
            this.sysPanelMessage.PerformLayout();
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
