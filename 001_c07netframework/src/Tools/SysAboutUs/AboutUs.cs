namespace GalneVan.Tools.SysAboutUs
{
    using GalneVan.Tools.SysButton;
    using GalneVan.Tools.SysLabel;
    using GalneVan.Tools.SysPanel;
    using GalneVan.Tools.SysTableLayout;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class AboutUs : Form
    {
        private IContainer components;
        private SysTableLayoutPanel MainTableLayout;
        internal SysPanel BottomPanel;
        internal SysPanel TitlePanel;
        private SysLabel TitleLabel;
        private SysTableLayoutPanel BodyTableLayout;
        private SysButton OkButton;
        private PictureBox TitleIcon;
        private SysPanel FolderPanel;
        private SysPanel InfoPanel;
        private PictureBox BannerPicture;
        /// <summary>
        /// These six link labels are internal, so other code in the assembly can change their text,
        /// and that text is what their click handlers open.
        /// </summary>
        internal LinkLabel PrinoVexLink;
        /// <summary>
        /// Hidden at design time, so its click handler only runs if other code makes it visible.
        /// </summary>
        internal LinkLabel CompanyLink;
        internal LinkLabel KnowledgeBaseLink;
        internal LinkLabel FaqLink;
        internal LinkLabel BlogLink;
        internal LinkLabel SupportLink;
        private Label TicketLabel;
        private Label FaqsLabel;
        private Label BlogLabel;
        private Label ContactSupportLabel;
        private Label WarningLabel;
        private Label CopyrightLabel;
        private Label ProductVersionLabel;
        private Label ProductNameLabel;
        /// <summary>
        /// Private, but SetFields replaces its text when ProductWebSite is non-empty, and that
        /// changes the target its click handler opens.
        /// </summary>
        private LinkLabel ProductWebsiteLink;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AboutUs()
        {
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the link's text in two attempts. It first starts "iexplore" with the text as the
        /// argument. If that throws, for example because the program can't be started, it passes
        /// the text straight to Process.Start, which on .NET Framework goes through the shell, so
        /// the scheme's registered handler opens it. A mailto: text would open in the mail handler
        /// this way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ProductWebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.ProductWebsiteLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
                // Second attempt. Its failure ends the click with an alert, so no exception leaves
                // the event handler.
                try
                {
                    Process.Start(this.ProductWebsiteLink.Text);
                }
                catch (Exception exception)
                {
                    // The alert text joins the exception message and its stack trace with no
                    // separator between them.
                    SysUtil.ShowAlert("RedirectError", exception.Message + exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// Same two-step launch as the product website handler, using SupportLink.Text, which
        /// defaults to a mailto: URI.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SupportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.SupportLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(this.SupportLink.Text);
                }
                catch (Exception exception)
                {
                    SysUtil.ShowAlert("RedirectError", exception.Message + exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// Same two-step launch, using BlogLink.Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BlogLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.BlogLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(this.BlogLink.Text);
                }
                catch (Exception exception)
                {
                    SysUtil.ShowAlert("RedirectError", exception.Message + exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// Same two-step launch, using FaqLink.Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FaqLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.FaqLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(this.FaqLink.Text);
                }
                catch (Exception exception)
                {
                    SysUtil.ShowAlert("RedirectError", exception.Message + exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// Same two-step launch, using KnowledgeBaseLink.Text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void KnowledgeBaseLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.KnowledgeBaseLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(this.KnowledgeBaseLink.Text);
                }
                catch (Exception exception)
                {
                    SysUtil.ShowAlert("RedirectError", exception.Message + exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// Same two-step launch, using CompanyLink.Text. The label starts hidden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CompanyLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.CompanyLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(this.CompanyLink.Text);
                }
                catch (Exception exception)
                {
                    SysUtil.ShowAlert("RedirectError", exception.Message + exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// Same two-step launch, using this link label's own text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void PrinoVexLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.PrinoVexLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
                try
                {
                    Process.Start(this.PrinoVexLink.Text);
                }
                catch (Exception exception)
                {
                    SysUtil.ShowAlert("RedirectError", exception.Message + exception.StackTrace);
                }
            }
        }

        /// <summary>
        /// The form sets ControlBox to false, so its title bar has no close button, and this button
        /// is the dialog's visible way to close.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OkButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Overwrites the design-time label texts with the values in the parameter object. Any
        /// exception, including a NullReferenceException when p_objParams is null, is shown as an
        /// alert. Labels assigned before the failure keep their new text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void SetFields(AboutUsParams p_objParams)
        {
            try
            {
                // Name and version are copied without a check, so empty values blank these two
                // labels.
                this.ProductNameLabel.Text = p_objParams.ProductName;
                this.ProductVersionLabel.Text = p_objParams.ProductVersion;
                if (!string.IsNullOrEmpty(p_objParams.CompanyName))
                {
                    this.CopyrightLabel.Text = "© " + p_objParams.Year + " " + p_objParams.CompanyName + " Software Pvt. Ltd.";
                }
                else
                {
                    this.CopyrightLabel.Text = "© " + p_objParams.Year + " PrinoVex Software Pvt. Ltd.";
                }
                // This and the following fields replace text only when they are non-empty, so null
                // or empty values keep the designer defaults.
                if (!string.IsNullOrEmpty(p_objParams.ProductWebSite))
                {
                    this.ProductWebsiteLink.Text = p_objParams.ProductWebSite;
                }
                if (!string.IsNullOrEmpty(p_objParams.Resource_ContactSupport)) this.ContactSupportLabel.Text = p_objParams.Resource_ContactSupport;
                if (!string.IsNullOrEmpty(p_objParams.Resource_PrinoVexBlog)) this.BlogLabel.Text = p_objParams.Resource_PrinoVexBlog;
                if (!string.IsNullOrEmpty(p_objParams.Resource_PrinoVexFAQs)) this.FaqsLabel.Text = p_objParams.Resource_PrinoVexFAQs;
                if (!string.IsNullOrEmpty(p_objParams.Resource_PrinoVexTicket)) this.TicketLabel.Text = p_objParams.Resource_PrinoVexTicket;
                if (!string.IsNullOrEmpty(p_objParams.Resource_PrinoVexWarning)) this.WarningLabel.Text = p_objParams.Resource_PrinoVexWarning;
            }
            catch (Exception exception)
            {
                SysUtil.ShowAlert("SetFields", exception.Message + exception.StackTrace);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run when no component container exists. base.Dispose
            // still releases the form and its child controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AboutUs));
            this.MainTableLayout = new SysTableLayoutPanel();
            this.TitlePanel = new SysPanel();
            this.TitleIcon = new PictureBox();
            this.TitleLabel = new SysLabel();
            this.BottomPanel = new SysPanel();
            this.OkButton = new SysButton();
            this.BodyTableLayout = new SysTableLayoutPanel();
            this.FolderPanel = new SysPanel();
            this.BannerPicture = new PictureBox();
            this.InfoPanel = new SysPanel();
            this.PrinoVexLink = new LinkLabel();
            this.CompanyLink = new LinkLabel();
            this.KnowledgeBaseLink = new LinkLabel();
            this.TicketLabel = new Label();
            this.FaqLink = new LinkLabel();
            this.FaqsLabel = new Label();
            this.BlogLink = new LinkLabel();
            this.BlogLabel = new Label();
            this.SupportLink = new LinkLabel();
            this.ContactSupportLabel = new Label();
            this.ProductWebsiteLink = new LinkLabel();
            this.WarningLabel = new Label();
            this.CopyrightLabel = new Label();
            this.ProductVersionLabel = new Label();
            this.ProductNameLabel = new Label();
            this.MainTableLayout.SuspendLayout();
            this.TitlePanel.SuspendLayout();
            ((ISupportInitialize)this.TitleIcon).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.BodyTableLayout.SuspendLayout();
            this.FolderPanel.SuspendLayout();
            ((ISupportInitialize)this.BannerPicture).BeginInit();
            this.InfoPanel.SuspendLayout();
            this.SuspendLayout();
            this.MainTableLayout.ColumnCount = 1;
            this.MainTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.MainTableLayout.Controls.Add(this.TitlePanel, 0, 0);
            this.MainTableLayout.Controls.Add(this.BottomPanel, 0, 2);
            this.MainTableLayout.Controls.Add(this.BodyTableLayout, 0, 1);
            this.MainTableLayout.Dock = DockStyle.Fill;
            this.MainTableLayout.Location = new Point(0, 0);
            this.MainTableLayout.Margin = new Padding(0);
            this.MainTableLayout.Name = "sysTableLayoutPanel_Main";
            this.MainTableLayout.RowCount = 3;
            this.MainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.MainTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.MainTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.MainTableLayout.Size = new Size(626, 402);
            this.MainTableLayout.TabIndex = 0;
            this.TitlePanel.BackgroundImage = (Image) resources.GetObject("sysPanel_Title.BackgroundImage");
            this.TitlePanel.Controls.Add(this.TitleIcon);
            this.TitlePanel.Controls.Add(this.TitleLabel);
            this.TitlePanel.Dock = DockStyle.Fill;
            this.TitlePanel.DoubleBuffer = false;
            this.TitlePanel.IsCurledEdge = false;
            this.TitlePanel.Location = new Point(0, 0);
            this.TitlePanel.Margin = new Padding(0);
            this.TitlePanel.Movable = true;
            this.TitlePanel.Name = "sysPanel_Title";
            this.TitlePanel.PanelBorderColor =  SysPanel.BorderLineColor.Default;
            this.TitlePanel.Size = new Size(626, 25);
            this.TitlePanel.TabIndex = 0;
            this.TitleIcon.Anchor = AnchorStyles.None;
            this.TitleIcon.BackColor = Color.Transparent;
            this.TitleIcon.Image = (Image) resources.GetObject("pictureBox1.Image");
            this.TitleIcon.Location = new Point(5, 5);
            this.TitleIcon.Margin = new Padding(0);
            this.TitleIcon.Name = "pictureBox1";
            this.TitleIcon.Size = new Size(15, 15);
            this.TitleIcon.TabIndex = 69;
            this.TitleIcon.TabStop = false;
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.BackColor = Color.Transparent;
            this.TitleLabel.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TitleLabel.ForeColor = Color.White;
            this.TitleLabel.Location = new Point(20, 5);
            this.TitleLabel.Movable = true;
            this.TitleLabel.Name = "sysLabel_Title";
            this.TitleLabel.Size = new Size(58, 15);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "About Us";
            this.BottomPanel.BackgroundImage = (Image) resources.GetObject("sysPanel_Bottom.BackgroundImage");
            this.BottomPanel.Controls.Add(this.OkButton);
            this.BottomPanel.Dock = DockStyle.Fill;
            this.BottomPanel.DoubleBuffer = false;
            this.BottomPanel.IsCurledEdge = false;
            this.BottomPanel.Location = new Point(0, 372);
            this.BottomPanel.Margin = new Padding(0);
            this.BottomPanel.Movable = false;
            this.BottomPanel.Name = "sysPanel_Bottom";
            this.BottomPanel.PanelBorderColor =  SysPanel.BorderLineColor.Default;
            this.BottomPanel.Size = new Size(626, 30);
            this.BottomPanel.TabIndex = 1;
            this.OkButton.FlatStyle = FlatStyle.Flat;
            this.OkButton.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.OkButton.Location = new Point(538, 3);
            this.OkButton.Name = "sysButton_Ok";
            this.OkButton.Size = new Size(75, 23);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new EventHandler(this.OkButton_Click);
            this.BodyTableLayout.ColumnCount = 1;
            this.BodyTableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.BodyTableLayout.Controls.Add(this.FolderPanel, 0, 0);
            this.BodyTableLayout.Controls.Add(this.InfoPanel, 0, 1);
            this.BodyTableLayout.Dock = DockStyle.Fill;
            this.BodyTableLayout.Location = new Point(0, 25);
            this.BodyTableLayout.Margin = new Padding(0);
            this.BodyTableLayout.Name = "sysTableLayoutPanel_Body";
            this.BodyTableLayout.RowCount = 2;
            this.BodyTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 25.07205f));
            this.BodyTableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 74.92796f));
            this.BodyTableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.BodyTableLayout.Size = new Size(626, 347);
            this.BodyTableLayout.TabIndex = 2;
            this.FolderPanel.Controls.Add(this.BannerPicture);
            this.FolderPanel.Dock = DockStyle.Fill;
            this.FolderPanel.DoubleBuffer = false;
            this.FolderPanel.IsCurledEdge = false;
            this.FolderPanel.Location = new Point(0, 0);
            this.FolderPanel.Margin = new Padding(0);
            this.FolderPanel.Movable = false;
            this.FolderPanel.Name = "sysPanel_Folder";
            this.FolderPanel.PanelBorderColor =  SysPanel.BorderLineColor.Default;
            this.FolderPanel.Size = new Size(626, 87);
            this.FolderPanel.TabIndex = 1;
            this.BannerPicture.BackColor = Color.FromArgb(228, 237, 254);
            this.BannerPicture.Dock = DockStyle.Fill;
            this.BannerPicture.Image = (Image) resources.GetObject("pictureBox2.Image");
            this.BannerPicture.Location = new Point(0, 0);
            this.BannerPicture.Margin = new Padding(0);
            this.BannerPicture.Name = "pictureBox2";
            this.BannerPicture.Size = new Size(626, 87);
            this.BannerPicture.TabIndex = 2;
            this.BannerPicture.TabStop = false;
            this.InfoPanel.BackColor = Color.FromArgb(228, 237, 254);
            this.InfoPanel.Controls.Add(this.PrinoVexLink);
            this.InfoPanel.Controls.Add(this.CompanyLink);
            this.InfoPanel.Controls.Add(this.KnowledgeBaseLink);
            this.InfoPanel.Controls.Add(this.TicketLabel);
            this.InfoPanel.Controls.Add(this.FaqLink);
            this.InfoPanel.Controls.Add(this.FaqsLabel);
            this.InfoPanel.Controls.Add(this.BlogLink);
            this.InfoPanel.Controls.Add(this.BlogLabel);
            this.InfoPanel.Controls.Add(this.SupportLink);
            this.InfoPanel.Controls.Add(this.ContactSupportLabel);
            this.InfoPanel.Controls.Add(this.ProductWebsiteLink);
            this.InfoPanel.Controls.Add(this.WarningLabel);
            this.InfoPanel.Controls.Add(this.CopyrightLabel);
            this.InfoPanel.Controls.Add(this.ProductVersionLabel);
            this.InfoPanel.Controls.Add(this.ProductNameLabel);
            this.InfoPanel.Dock = DockStyle.Fill;
            this.InfoPanel.DoubleBuffer = false;
            this.InfoPanel.IsCurledEdge = false;
            this.InfoPanel.Location = new Point(0, 87);
            this.InfoPanel.Margin = new Padding(0);
            this.InfoPanel.Movable = false;
            this.InfoPanel.Name = "sysPanel_ItemCount";
            this.InfoPanel.PanelBorderColor =  SysPanel.BorderLineColor.Default;
            this.InfoPanel.Size = new Size(626, 260);
            this.InfoPanel.TabIndex = 2;
            this.PrinoVexLink.AutoSize = true;
            this.PrinoVexLink.BackColor = Color.Transparent;
            this.PrinoVexLink.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.PrinoVexLink.Location = new Point(4, 218);
            this.PrinoVexLink.Name = "PrinoVexLinkLabel";
            this.PrinoVexLink.Size = new Size(187, 13);
            this.PrinoVexLink.TabIndex = 32;
            this.PrinoVexLink.TabStop = true;
            this.PrinoVexLink.Text = "http://www.vendor.example/";
            this.PrinoVexLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.PrinoVexLink_LinkClicked);
            this.CompanyLink.AutoSize = true;
            this.CompanyLink.BackColor = Color.Transparent;
            this.CompanyLink.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CompanyLink.Location = new Point(4, 235);
            this.CompanyLink.Name = "CompanyLinkLabel";
            this.CompanyLink.Size = new Size(181, 13);
            this.CompanyLink.TabIndex = 31;
            this.CompanyLink.TabStop = true;
            this.CompanyLink.Text = "http://www.partner.example/";
            this.CompanyLink.Visible = false;
            this.CompanyLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CompanyLink_LinkClicked);
            this.KnowledgeBaseLink.AutoSize = true;
            this.KnowledgeBaseLink.BackColor = Color.Transparent;
            this.KnowledgeBaseLink.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.KnowledgeBaseLink.Location = new Point(189, 119);
            this.KnowledgeBaseLink.Name = "PrinoVexKBLinkLabel";
            this.KnowledgeBaseLink.Size = new Size(290, 13);
            this.KnowledgeBaseLink.TabIndex = 30;
            this.KnowledgeBaseLink.TabStop = true;
            this.KnowledgeBaseLink.Text = "http://www.support.vendor.example/helpdesk/";
            this.KnowledgeBaseLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.KnowledgeBaseLink_LinkClicked);
            this.TicketLabel.AutoSize = true;
            this.TicketLabel.BackColor = Color.Transparent;
            this.TicketLabel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TicketLabel.Location = new Point(4, 119);
            this.TicketLabel.Name = "lblTicket";
            this.TicketLabel.Size = new Size(100, 13);
            this.TicketLabel.TabIndex = 29;
            this.TicketLabel.Text = "Submit Ticket:";
            this.FaqLink.AutoSize = true;
            this.FaqLink.BackColor = Color.Transparent;
            this.FaqLink.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FaqLink.Location = new Point(189, 97);
            this.FaqLink.Name = "lbl_sysToolFAQ";
            this.FaqLink.Size = new Size(198, 13);
            this.FaqLink.TabIndex = 28;
            this.FaqLink.TabStop = true;
            this.FaqLink.Text = "http://support.vendor.example";
            this.FaqLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.FaqLink_LinkClicked);
            this.FaqsLabel.AutoSize = true;
            this.FaqsLabel.BackColor = Color.Transparent;
            this.FaqsLabel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.FaqsLabel.Location = new Point(4, 97);
            this.FaqsLabel.Name = "lblSysFAQs";
            this.FaqsLabel.Size = new Size(169, 13);
            this.FaqsLabel.TabIndex = 27;
            this.FaqsLabel.Text = "PrinoVex Software FAQS:";
            this.BlogLink.AutoSize = true;
            this.BlogLink.BackColor = Color.Transparent;
            this.BlogLink.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.BlogLink.Location = new Point(189, 72);
            this.BlogLink.Name = "lbl_sysToolBlog";
            this.BlogLink.Size = new Size(184, 13);
            this.BlogLink.TabIndex = 26;
            this.BlogLink.TabStop = true;
            this.BlogLink.Text = "http://blog.vendor.example/";
            this.BlogLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.BlogLink_LinkClicked);
            this.BlogLabel.AutoSize = true;
            this.BlogLabel.BackColor = Color.Transparent;
            this.BlogLabel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.BlogLabel.Location = new Point(4, 72);
            this.BlogLabel.Name = "lblSysBlog";
            this.BlogLabel.Size = new Size(163, 13);
            this.BlogLabel.TabIndex = 25;
            this.BlogLabel.Text = "PrinoVex Software Blog:";
            this.SupportLink.AutoSize = true;
            this.SupportLink.BackColor = Color.Transparent;
            this.SupportLink.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.SupportLink.Location = new Point(190, 47);
            this.SupportLink.Name = "supportLink";
            this.SupportLink.Size = new Size(207, 13);
            this.SupportLink.TabIndex = 24;
            this.SupportLink.TabStop = true;
            this.SupportLink.Text = "mailto:support@vendor.example";
            this.SupportLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SupportLink_LinkClicked);
            this.ContactSupportLabel.AutoSize = true;
            this.ContactSupportLabel.BackColor = Color.Transparent;
            this.ContactSupportLabel.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ContactSupportLabel.Location = new Point(4, 46);
            this.ContactSupportLabel.Name = "lblContactSupport";
            this.ContactSupportLabel.Size = new Size(115, 13);
            this.ContactSupportLabel.TabIndex = 23;
            this.ContactSupportLabel.Text = "Contact Support:";
            this.ProductWebsiteLink.AutoSize = true;
            this.ProductWebsiteLink.BackColor = Color.Transparent;
            this.ProductWebsiteLink.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ProductWebsiteLink.Location = new Point(189, 25);
            this.ProductWebsiteLink.Name = "ProductWebsite";
            this.ProductWebsiteLink.Size = new Size(223, 13);
            this.ProductWebsiteLink.TabIndex = 22;
            this.ProductWebsiteLink.TabStop = true;
            this.ProductWebsiteLink.Text = "http://www.product-site.example/";
            this.ProductWebsiteLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ProductWebsiteLink_LinkClicked);
            this.WarningLabel.AutoSize = true;
            this.WarningLabel.BackColor = Color.Transparent;
            this.WarningLabel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.WarningLabel.Location = new Point(11, 151);
            this.WarningLabel.Name = "lblWarning";
            this.WarningLabel.Size = new Size(599, 39);
            this.WarningLabel.TabIndex = 21;
            this.WarningLabel.Text = resources.GetString("lblWarning.Text");
            this.CopyrightLabel.AutoSize = true;
            this.CopyrightLabel.BackColor = Color.Transparent;
            this.CopyrightLabel.Font = new Font("Verdana", 8.25f, FontStyle.Italic, GraphicsUnit.Point, 0);
            this.CopyrightLabel.ForeColor = Color.DarkBlue;
            this.CopyrightLabel.Location = new Point(4, 202);
            this.CopyrightLabel.Name = "lblCompanyCopyRight";
            this.CopyrightLabel.Size = new Size(295, 13);
            this.CopyrightLabel.TabIndex = 20;
            this.CopyrightLabel.Text = DateTime.Now.Year.ToString() + " © Copyright  PrinoVex Software Pvt.Ltd.";
            this.ProductVersionLabel.AutoSize = true;
            this.ProductVersionLabel.BackColor = Color.Transparent;
            this.ProductVersionLabel.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ProductVersionLabel.Location = new Point(4, 29);
            this.ProductVersionLabel.Name = "ProductVersion";
            this.ProductVersionLabel.Size = new Size(54, 13);
            this.ProductVersionLabel.TabIndex = 19;
            this.ProductVersionLabel.Text = "v2.0.0.0";
            this.ProductNameLabel.AutoSize = true;
            this.ProductNameLabel.BackColor = Color.Transparent;
            this.ProductNameLabel.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ProductNameLabel.Location = new Point(4, 9);
            this.ProductNameLabel.Name = "ProductName";
            this.ProductNameLabel.Size = new Size(217, 16);
            this.ProductNameLabel.TabIndex = 18;
            this.ProductNameLabel.Text = "PrinoVex Hard Disk Recovery";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(626, 402);
            this.ControlBox = false;
            base.Controls.Add(this.MainTableLayout);
            this.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Name = "AboutUs";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.MainTableLayout.ResumeLayout(false);
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            ((ISupportInitialize)this.TitleIcon).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.BodyTableLayout.ResumeLayout(false);
            this.FolderPanel.ResumeLayout(false);
            ((ISupportInitialize)this.BannerPicture).EndInit();
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
