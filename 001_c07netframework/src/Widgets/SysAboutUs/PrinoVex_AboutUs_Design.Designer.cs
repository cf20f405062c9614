using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Sb.Windows.Forms.StylesSheet;

namespace GalneVan.Widgets.SysAboutUs
{
    partial class PrinoVex_SysAboutUs
    {
        #region User Datatype
        #endregion

        #region User and Component Object Initialization
        private System.ComponentModel.IContainer components = null;

        private Panel bottomPanel;
        private PictureBox logoPictureBox;
        internal Label productNameLabel;
        internal Label productVersionLabel;
        internal Label copyrightLabel;
        internal Label rightsReservedLabel;
        internal Label descriptionLabel;
        private Button btnOK;
        internal LinkLabel productWebsiteLink;
        internal Label contactSupportLabel;
        internal LinkLabel supportLink;
        internal Label blogLabel;
        internal LinkLabel blogLink;
        internal Label faqLabel;
        internal LinkLabel faqLink;
        internal LinkLabel knowledgeBaseLink;
        internal Label submitTicketLabel;
        internal LinkLabel companyLink;
        internal LinkLabel prinoVexLink;
        private StylesSheetManager stylesSheetManager1;
        #endregion

        #region Clearing up resources

        /// <summary> 
        /// Clean up any resources being used. 
        /// </summary> 
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param> 
        /// 
        #region protected override void Dispose(bool disposing)

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Windows Defined Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary> 
        /// 
        #region private void InitializeComponent()
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(PrinoVex_SysAboutUs));
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.productNameLabel = new System.Windows.Forms.Label();
            this.productVersionLabel = new System.Windows.Forms.Label();
            this.copyrightLabel = new System.Windows.Forms.Label();
            this.rightsReservedLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.contactSupportLabel = new System.Windows.Forms.Label();
            this.blogLabel = new System.Windows.Forms.Label();
            this.faqLabel = new System.Windows.Forms.Label();
            this.submitTicketLabel = new System.Windows.Forms.Label();
            this.supportLink = new System.Windows.Forms.LinkLabel();
            this.productWebsiteLink = new System.Windows.Forms.LinkLabel();
            this.faqLink = new System.Windows.Forms.LinkLabel();
            this.knowledgeBaseLink = new System.Windows.Forms.LinkLabel();
            this.companyLink = new System.Windows.Forms.LinkLabel();
            this.prinoVexLink = new System.Windows.Forms.LinkLabel();
            this.stylesSheetManager1 = new Sb.Windows.Forms.StylesSheet.StylesSheetManager(this.components);
            this.blogLink = new System.Windows.Forms.LinkLabel();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylesSheetManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.bottomPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bottomPanel.Controls.Add(this.btnOK);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bottomPanel.Location = new System.Drawing.Point(0, 366);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(0);
            this.bottomPanel.Name = "panel1";
            this.bottomPanel.Size = new System.Drawing.Size(625, 48);
            this.stylesSheetManager1.SetStyle(this.bottomPanel, "");
            this.bottomPanel.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnOK.Location = new System.Drawing.Point(283, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.stylesSheetManager1.SetStyle(this.btnOK, "");
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pictureBox1
            // 
            this.logoPictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.logoPictureBox.Location = new System.Drawing.Point(0, 0);
            this.logoPictureBox.Name = "pictureBox1";
            this.logoPictureBox.Size = new System.Drawing.Size(625, 96);
            this.stylesSheetManager1.SetStyle(this.logoPictureBox, "");
            this.logoPictureBox.TabIndex = 1;
            this.logoPictureBox.TabStop = false;
            // 
            // productNameLabel
            // 
            this.productNameLabel.AutoSize = true;
            this.productNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.productNameLabel.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productNameLabel.Location = new System.Drawing.Point(12, 121);
            this.productNameLabel.Name = "ProductName";
            this.productNameLabel.Size = new System.Drawing.Size(217, 16);
            this.stylesSheetManager1.SetStyle(this.productNameLabel, "");
            this.productNameLabel.TabIndex = 2;
            this.productNameLabel.Text = "PrinoVex Hard Disk Recovery";
            // 
            // productVersionLabel
            // 
            this.productVersionLabel.AutoSize = true;
            this.productVersionLabel.BackColor = System.Drawing.Color.Transparent;
            this.productVersionLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productVersionLabel.Location = new System.Drawing.Point(12, 139);
            this.productVersionLabel.Name = "ProductVersion";
            this.productVersionLabel.Size = new System.Drawing.Size(54, 13);
            this.stylesSheetManager1.SetStyle(this.productVersionLabel, "");
            this.productVersionLabel.TabIndex = 3;
            this.productVersionLabel.Text = "v2.0.0.0";
            // 
            // copyrightLabel
            // 
            this.copyrightLabel.AutoSize = true;
            this.copyrightLabel.BackColor = System.Drawing.Color.Transparent;
            this.copyrightLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.copyrightLabel.ForeColor = System.Drawing.Color.DarkBlue;
            this.copyrightLabel.Location = new System.Drawing.Point(11, 315);
            this.copyrightLabel.Name = "label1";
            this.copyrightLabel.Size = new System.Drawing.Size(295, 13);
            this.stylesSheetManager1.SetStyle(this.copyrightLabel, "");
            this.copyrightLabel.TabIndex = 4;
            this.copyrightLabel.Text = "© 2012 Fabrikam Solutions Ltd.";
            // 
            // rightsReservedLabel
            // 
            this.rightsReservedLabel.AutoSize = true;
            this.rightsReservedLabel.BackColor = System.Drawing.Color.Transparent;
            this.rightsReservedLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rightsReservedLabel.ForeColor = System.Drawing.Color.DarkBlue;
            this.rightsReservedLabel.Location = new System.Drawing.Point(302, 316);
            this.rightsReservedLabel.Name = "label2";
            this.rightsReservedLabel.Size = new System.Drawing.Size(122, 13);
            this.stylesSheetManager1.SetStyle(this.rightsReservedLabel, "");
            this.rightsReservedLabel.TabIndex = 5;
            this.rightsReservedLabel.Text = "All Rights Reserved.";
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.descriptionLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.Location = new System.Drawing.Point(12, 269);
            this.descriptionLabel.Name = "label3";
            this.descriptionLabel.Size = new System.Drawing.Size(600, 39);
            this.stylesSheetManager1.SetStyle(this.descriptionLabel, "");
            this.descriptionLabel.TabIndex = 6;
            this.descriptionLabel.Text = resources.GetString("label3.Text");
            // 
            // productWebsiteLink
            // 
            this.productWebsiteLink.AutoSize = true;
            this.productWebsiteLink.BackColor = System.Drawing.Color.Transparent;
            this.productWebsiteLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productWebsiteLink.Location = new System.Drawing.Point(389, 123);
            this.productWebsiteLink.Name = "ProductWebsite";
            this.productWebsiteLink.Size = new System.Drawing.Size(223, 13);
            this.stylesSheetManager1.SetStyle(this.productWebsiteLink, "");
            this.productWebsiteLink.TabIndex = 7;
            this.productWebsiteLink.TabStop = true;
            this.productWebsiteLink.Text = "http://www.recovery-product.example/";
            this.productWebsiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ProductWebsite_LinkClicked);
            // 
            // contactSupportLabel
            // 
            this.contactSupportLabel.AutoSize = true;
            this.contactSupportLabel.BackColor = System.Drawing.Color.Transparent;
            this.contactSupportLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contactSupportLabel.Location = new System.Drawing.Point(64, 171);
            this.contactSupportLabel.Name = "label4";
            this.contactSupportLabel.Size = new System.Drawing.Size(115, 13);
            this.stylesSheetManager1.SetStyle(this.contactSupportLabel, "");
            this.contactSupportLabel.TabIndex = 8;
            this.contactSupportLabel.Text = "Contact Support:";
            // 
            // supportLink
            // 
            this.supportLink.AutoSize = true;
            this.supportLink.BackColor = System.Drawing.Color.Transparent;
            this.supportLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supportLink.Location = new System.Drawing.Point(187, 171);
            this.supportLink.Name = "supportLink";
            this.supportLink.Size = new System.Drawing.Size(207, 13);
            this.stylesSheetManager1.SetStyle(this.supportLink, "");
            this.supportLink.TabIndex = 9;
            this.supportLink.TabStop = true;
            this.supportLink.Text = "mailto:support@vendor.example";
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_SysWebsite_Click);
            // 
            // blogLabel
            // 
            this.blogLabel.AutoSize = true;
            this.blogLabel.BackColor = System.Drawing.Color.Transparent;
            this.blogLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blogLabel.Location = new System.Drawing.Point(15, 197);
            this.blogLabel.Name = "label5";
            this.blogLabel.Size = new System.Drawing.Size(163, 13);
            this.stylesSheetManager1.SetStyle(this.blogLabel, "");
            this.blogLabel.TabIndex = 10;
            this.blogLabel.Text = "PrinoVex Software Blog:";
            // 
            // blogLink
            // 
            this.blogLink.AutoSize = true;
            this.blogLink.BackColor = System.Drawing.Color.Transparent;
            this.blogLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blogLink.Location = new System.Drawing.Point(187, 197);
            this.blogLink.Name = "lbl_sysToolBlog";
            this.blogLink.Size = new System.Drawing.Size(235, 13);
            this.stylesSheetManager1.SetStyle(this.blogLink, "");
            this.blogLink.TabIndex = 11;
            this.blogLink.TabStop = true;
            this.blogLink.Text = "http://vendor-blog.example/";
            this.blogLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_SysToolBlog_Click);
            // 
            // faqLabel
            // 
            this.faqLabel.AutoSize = true;
            this.faqLabel.BackColor = System.Drawing.Color.Transparent;
            this.faqLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faqLabel.Location = new System.Drawing.Point(9, 222);
            this.faqLabel.Name = "label6";
            this.faqLabel.Size = new System.Drawing.Size(169, 13);
            this.stylesSheetManager1.SetStyle(this.faqLabel, "");
            this.faqLabel.TabIndex = 12;
            this.faqLabel.Text = "PrinoVex Software FAQS:";
            // 
            // faqLink
            // 
            this.faqLink.AutoSize = true;
            this.faqLink.BackColor = System.Drawing.Color.Transparent;
            this.faqLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.faqLink.Location = new System.Drawing.Point(187, 222);
            this.faqLink.Name = "lbl_sysToolFAQ";
            this.faqLink.Size = new System.Drawing.Size(178, 13);
            this.stylesSheetManager1.SetStyle(this.faqLink, "");
            this.faqLink.TabIndex = 13;
            this.faqLink.TabStop = true;
            this.faqLink.Text = "http://www.vendor-faqs.example/";
            this.faqLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_sysToolFAQ_Click);
            // 
            // submitTicketLabel
            // 
            this.submitTicketLabel.AutoSize = true;
            this.submitTicketLabel.BackColor = System.Drawing.Color.Transparent;
            this.submitTicketLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.submitTicketLabel.Location = new System.Drawing.Point(79, 244);
            this.submitTicketLabel.Name = "label7";
            this.submitTicketLabel.Size = new System.Drawing.Size(100, 13);
            this.stylesSheetManager1.SetStyle(this.submitTicketLabel, "");
            this.submitTicketLabel.TabIndex = 14;
            this.submitTicketLabel.Text = "Submit Ticket:";
            // 
            // knowledgeBaseLink
            // 
            this.knowledgeBaseLink.AutoSize = true;
            this.knowledgeBaseLink.BackColor = System.Drawing.Color.Transparent;
            this.knowledgeBaseLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.knowledgeBaseLink.Location = new System.Drawing.Point(188, 244);
            this.knowledgeBaseLink.Name = "PrinoVexKBLinkLabel";
            this.knowledgeBaseLink.Size = new System.Drawing.Size(168, 13);
            this.stylesSheetManager1.SetStyle(this.knowledgeBaseLink, "");
            this.knowledgeBaseLink.TabIndex = 15;
            this.knowledgeBaseLink.TabStop = true;
            this.knowledgeBaseLink.Text = "http://www.vendor-kb.example/";
            this.knowledgeBaseLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrinoVexKBLinkLabel_LinkClicked);
            // 
            // companyLink
            // 
            this.companyLink.AutoSize = true;
            this.companyLink.BackColor = System.Drawing.Color.Transparent;
            this.companyLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyLink.Location = new System.Drawing.Point(14, 331);
            this.companyLink.Name = "CompanyLinkLabel";
            this.companyLink.Size = new System.Drawing.Size(181, 13);
            this.stylesSheetManager1.SetStyle(this.companyLink, "");
            this.companyLink.TabIndex = 16;
            this.companyLink.TabStop = true;
            this.companyLink.Text = "http://www.fabrikam.example/";
            this.companyLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CompanyLinkLabel_LinkClicked);
            // 
            // prinoVexLink
            // 
            this.prinoVexLink.AutoSize = true;
            this.prinoVexLink.BackColor = System.Drawing.Color.Transparent;
            this.prinoVexLink.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prinoVexLink.Location = new System.Drawing.Point(14, 346);
            this.prinoVexLink.Name = "PrinoVexLinkLabel";
            this.prinoVexLink.Size = new System.Drawing.Size(187, 13);
            this.stylesSheetManager1.SetStyle(this.prinoVexLink, "");
            this.prinoVexLink.TabIndex = 17;
            this.prinoVexLink.TabStop = true;
            this.prinoVexLink.Text = "http://www.vendor.example/";
            this.prinoVexLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PrinoVexLinkLabel_LinkClicked);
            // 
            // PrinoVex_SysAboutUs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(625, 414);
            this.Controls.Add(this.prinoVexLink);
            this.Controls.Add(this.companyLink);
            this.Controls.Add(this.knowledgeBaseLink);
            this.Controls.Add(this.submitTicketLabel);
            this.Controls.Add(this.faqLink);
            this.Controls.Add(this.faqLabel);
            this.Controls.Add(this.blogLink);
            this.Controls.Add(this.blogLabel);
            this.Controls.Add(this.supportLink);
            this.Controls.Add(this.contactSupportLabel);
            this.Controls.Add(this.productWebsiteLink);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.rightsReservedLabel);
            this.Controls.Add(this.copyrightLabel);
            this.Controls.Add(this.productVersionLabel);
            this.Controls.Add(this.productNameLabel);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.bottomPanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrinoVex_SysAboutUs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.stylesSheetManager1.SetStyle(this, "");
            this.Text = "About Us";
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylesSheetManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
