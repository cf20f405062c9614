/*
 * Builds a borderless alert dialog and fills it from an AlertParams object. The constructor runs
 * Init, which creates every control and lays out a three-row table: a title bar, a picture column
 * beside the message body, and a bottom strip of buttons. SetFeilds must then be called before the
 * form is shown: it writes the caption and message, shows the optional link, picks which of the
 * OK, Yes and No buttons appear and where, and chooses the icon image. Each button handler stores
 * a DialogResult and disposes the form. Exceptions in these steps are caught and passed to the
 * shared static logger instead of reaching the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalneVan.Tools;
using System.Diagnostics;
using GalneVan.Tools.SysTableLayout;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GalneVan.Tools.SysLabel;
using GalneVan.Tools.SysButton;
using GalneVan.Tools.SysPictureBox;
using GalneVan.Tools.SysPanel;
using Logger;
namespace AlertMessageDialogs
{
	/// <summary>
	/// Description of AlertMessage.
	/// </summary>
	internal class AlertMessageForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays null for the form's whole life: the constructor sets it to null and Init never
		/// assigns it, so the Dispose override's guard skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		private SysTableLayoutPanel sysTableLayoutPanel_Main;
		private SysLabel sysLabel_Caption;
		private SysButton sysButtonOK;
		private PictureBox pictureBox1;
		private SysButton sysButtonYes;
		private SysPanel sysPanelPictureBox;
		private SysPictureBox sysInfoPicture;
		private SysLabel sysLabelMessage;
		private SysButton sysButton_No;
		private LinkLabel lnklblPath;
		private SysPanel sysPanelAlertBody;
		private Panel pnlBase;
		/// <summary>
		/// Internal rather than private, so other code in the same assembly can reach the button
		/// strip and the title bar directly.
		/// </summary>
		internal SysPanel BottomPanel;
		internal SysPanel TitlePanel;
		/// <summary>
		/// Static, so every instance of the form writes through this one logger.
		/// </summary>
		static Logger.ExceptionLogger  MyLog = new Logger.ExceptionLogger("AlertMessage");
		
		
		/// <summary>
		/// To get The Label Value of sysLabelCaption Control
		/// </summary> 
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetCaptionText()
		{
				// Unlike SetFeilds, these accessors have no try/catch, so if Init failed and the
				// label was never created, the NullReferenceException reaches the caller.
				return sysLabel_Caption.Text;
            }
		/// <summary>
		/// To Set The Label Value of sysLabelCaption Control
		/// </summary> 
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetCaptionText(string value)
		{
				sysLabel_Caption.Text = value;
            }
		
		/// <summary>
		/// To Get The Label Value Of sysLabelMessage Control 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string GetMessageText()
		{
				return sysLabelMessage.Text;
        }
		/// <summary>
		/// To Set The Label Value Of sysLabelMessage Control 
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetMessageText(string value)
		{
				sysLabelMessage.Text = value;
		}
		
		/// <summary>
		/// Initialize an instance member .
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AlertMessageForm()
		{
			
        
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
           
			
			/*
			 *Set Object to Unused State
			 *
			 **/ 
			components=null;
			
			/*
			 *Method to Initialize Components 
			 *
			 **/
			try
			{
				// If Init throws, the error is only logged and construction still completes, so
				// any controls not yet created remain null. SetFeilds then fails inside its own
				// try and logs, but the Get/Set text methods throw to their caller.
				this.Init();
			}
			catch(Exception ex)
			{
				MyLog.LogError("AlertMessage","AlertMessage",ex.Message);
			}
			
			
		}
		
		
		
		/*
		 *Setting  the Fields of form
		 *
		 * 
		 **/
        [MethodImpl(MethodImplOptions.NoInlining)]
		internal void SetFeilds(AlertParams p_objAlertparams)
		{
			// Kept outside the try only as a local; the message is copied from the parameters into
			// it and then straight into the body label.
			string BodyText=null;
			// A null p_objAlertparams, or any failure below, is logged under "SetFeilds" and the
			// form keeps whatever state it reached before the exception.
			try
			{
				//To Set the Heading 
                if (!string.IsNullOrEmpty(p_objAlertparams.CompanyName))
                {
                    // The caption joins the two names with one space. For example, CompanyName
                    // "Alpha" and ProductName "Beta" give "Alpha Beta", while an empty or null
                    // CompanyName gives just "Beta".
                    sysLabel_Caption.Text = p_objAlertparams.CompanyName + " " + p_objAlertparams.ProductName;
                }
                else
                {
                    sysLabel_Caption.Text = p_objAlertparams.ProductName;
                }
				
				// The window title is copied from the caption label after it is set, so both
				// always show the same text.
				BodyText = p_objAlertparams.Message;
				
				//To Set the Form Title
				this.Text = sysLabel_Caption.Text;
				//To Set the Label Body
				sysLabelMessage.Text = BodyText;
				// To set Link Label Text
				if(!string.IsNullOrEmpty( p_objAlertparams.LinkText))
				{
				    // Init creates the link label hidden, and it is only shown here. Nothing hides
				    // it again, so on a second call with no LinkText it stays visible with its old
				    // text.
				    lnklblPath.Visible = true;
				    lnklblPath.Text = p_objAlertparams.LinkText;
				    
				   // When LinkValue is empty, the label keeps its existing links, whose LinkData
				   // is null. The click handler treats that case by opening the LinkImage dialog
				   // instead of starting a process.
				   if(!string.IsNullOrEmpty( p_objAlertparams.LinkValue))
				   {
					   // Create the link 
					   LinkLabel.Link link1 = new LinkLabel.Link(0,0,p_objAlertparams.LinkValue);
					   // Clearing first makes the new link the only entry, so Links[0] in the
					   // click handler is the one whose LinkData holds LinkValue.
					   lnklblPath.Links.Clear();
					   // Add the link
					   lnklblPath.Links.Add(link1);
				   }
				}
				//Opening Alert with buttons
				switch (p_objAlertparams.ChoiceButton)
				{
					//No Choices
					case Choice.NO:
						// Every single-button case moves its button to x = 428 in the bottom
						// strip, the right-hand slot. The other two buttons are hidden, so only
						// one choice can close the form.
						sysButton_No.Visible = true;
						sysButton_No.Location = new System.Drawing.Point(428, 5);
						sysButtonOK.Visible = false;
						sysButtonYes.Visible = false;
						
						break;
					//OK Choice
					case Choice.OK:
						sysButtonOK.Visible = true;
						sysButtonOK.Location = new System.Drawing.Point(428, 5);
						sysButtonYes.Visible = false;
						
						
						sysButton_No.Visible = false;
						break;
					//Yes choice
					case Choice.YES:
						sysButtonOK.Visible = false;
						
						sysButton_No.Visible = false;
						sysButtonYes.Visible = true;
						sysButtonYes.Location = new System.Drawing.Point(428, 5);
						
						break;
					//Yes and No Choices
					case Choice.YESNO:
						
						sysButtonOK.Visible = false;
						sysButtonYes.Visible = true;
						// Yes at 340 and No at 428 are 88 pixels apart. With 75-pixel-wide buttons
						// that leaves a 13-pixel gap between them.
						sysButtonYes.Location = new System.Drawing.Point(340, 5);
						
						sysButton_No.Visible = true;
						sysButton_No.Location = new System.Drawing.Point(428, 5);
						
						// Only the YESNO case assigns AcceptButton, so Enter presses Yes here. In
						// the single-button cases no default button is set by this code.
						AcceptButton = sysButtonYes;
						break;
				}
				

				// An IconType outside these four cases leaves the picture box without an image,
				// since Init never assigns one.
				switch(p_objAlertparams.ObjIconType)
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
				}
			}
			catch(Exception ex)
			{
				MyLog.LogError("AlertMessage","SetFeilds",ex.Message);
			}
		
		}

		
	
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void sysButtonOK_Click(object sender, System.EventArgs e) 
		{
			try
			{
				// The result is stored before the form is disposed. Disposing closes the window
				// and ends the dialog.
				this.DialogResult = System.Windows.Forms.DialogResult.OK ;
				this.Dispose();
			}
			catch(Exception ex)
			{
				MyLog.LogError("AlertMessage","sysButtonOK_Click",ex.Message);
			}
		}
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void sysButtonYes_Click(object sender, System.EventArgs e) 
		{
			try
			{
				// Same pattern as the OK handler, with Yes as the stored result.
				this.DialogResult = System.Windows.Forms.DialogResult.Yes ;
		        this.Dispose();

			}
			catch(Exception ex)
			{
				MyLog.LogError("AlertMessage","sysButtonYes_Click",ex.Message);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void sysButton_No_Click(object sender, System.EventArgs e) 
		{

			try
			{
				// Same pattern again, with No as the stored result.
				this.DialogResult = System.Windows.Forms.DialogResult.No ;
		        this.Dispose();

			}
			catch(Exception ex)
			{
				MyLog.LogError("AlertMessage","sysButton_No_Click",ex.Message);
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void lnklblPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		     // Takes the first branch only when SetFeilds attached a LinkValue, because that is
		     // the only place LinkData is set.
		     if(lnklblPath.Links != null && lnklblPath.Links.Count>0 && lnklblPath.Links[0].LinkData != null)
		     {
		         try
				 {
		         // The stored LinkValue is trimmed of surrounding whitespace and handed to
		         // Process.Start, which opens it as a file, folder or URL. If it cannot be
		         // started, the exception is logged and the alert stays open.
		         string target = lnklblPath.Links[0].LinkData.ToString();
		         System.Diagnostics.Process.Start(target.Trim());
				 }
				 catch(Exception ex)
			     {
				   MyLog.LogError("AlertMessage","lnklblPath_LinkClicked",ex.Message);
			     }
	         }
             else
             {
				 // For standard non help mode - open pictuire with form added with link label
                 LinkImage img = new LinkImage(); 
                 // With no link target, a LinkImage form is shown modally. It is disposed as soon
                 // as it closes, and the alert remains open behind it.
                 img.ShowDialog();
                 img.Dispose();

             }
		
		}
	    
       
        [MethodImpl(MethodImplOptions.NoInlining)]
      protected override void Dispose(bool disposing)
		{
			// Only the components container is released here. The child controls, which Init adds
			// to Controls, are handled by the base Form's disposal.
			if (disposing && (components != null))
			{
				components.Dispose();
            }
			
			base.Dispose(disposing);
        }
		/// <summary>
		/// Designer supported method
		/// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void Init()
		{
			// The resource manager reads images and the icon from the form's resources by key.
			// Keys such as "sysPanel_Title.BackgroundImage" must match the resource entries, even
			// though the field is now named TitlePanel.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertMessageForm));
			this.pnlBase = new System.Windows.Forms.Panel();
			this.sysTableLayoutPanel_Main = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
			this.sysPanelPictureBox = new GalneVan.Tools.SysPanel.SysPanel();
			this.sysInfoPicture = new GalneVan.Tools.SysPictureBox.SysPictureBox();
			this.TitlePanel = new GalneVan.Tools.SysPanel.SysPanel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.sysLabel_Caption = new GalneVan.Tools.SysLabel.SysLabel();
			this.BottomPanel = new GalneVan.Tools.SysPanel.SysPanel();
			this.sysButtonOK = new GalneVan.Tools.SysButton.SysButton();
			this.sysButtonYes = new GalneVan.Tools.SysButton.SysButton();
			this.sysButton_No = new GalneVan.Tools.SysButton.SysButton();
			this.sysPanelAlertBody = new GalneVan.Tools.SysPanel.SysPanel();
			this.lnklblPath = new System.Windows.Forms.LinkLabel();
			this.sysLabelMessage = new GalneVan.Tools.SysLabel.SysLabel();
			// Layout is suspended on every container before the controls are configured, and
			// resumed at the end of Init. This applies all sizes and docking in one pass. Any
			// container added here needs a matching ResumeLayout.
			this.pnlBase.SuspendLayout();
			this.sysTableLayoutPanel_Main.SuspendLayout();
			this.sysPanelPictureBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).BeginInit();
			this.TitlePanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.BottomPanel.SuspendLayout();
			this.sysPanelAlertBody.SuspendLayout();
			this.SuspendLayout();
			// pnlBase
			this.pnlBase.BackColor = System.Drawing.Color.Transparent;
			this.pnlBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBase.Controls.Add(this.sysTableLayoutPanel_Main);
			this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.pnlBase.Location = new System.Drawing.Point(0, 0);
			this.pnlBase.Margin = new System.Windows.Forms.Padding(0);
			this.pnlBase.Name = "pnlBase";
			this.pnlBase.Size = new System.Drawing.Size(515, 148);
			this.pnlBase.TabIndex = 1;
			// sysTableLayoutPanel_Main
			this.sysTableLayoutPanel_Main.BackColor = System.Drawing.SystemColors.Control;
			// The two columns split the width 15% / 85%. For 513 pixels that gives roughly 77 and
			// 436, which matches the 76-wide picture panel and the 437-wide body set below.
			this.sysTableLayoutPanel_Main.ColumnCount = 2;
			this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
			this.sysTableLayoutPanel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
			this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanelPictureBox, 0, 1);
			this.sysTableLayoutPanel_Main.Controls.Add(this.TitlePanel, 0, 0);
			this.sysTableLayoutPanel_Main.Controls.Add(this.BottomPanel, 0, 2);
			this.sysTableLayoutPanel_Main.Controls.Add(this.sysPanelAlertBody, 1, 1);
			this.sysTableLayoutPanel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sysTableLayoutPanel_Main.Location = new System.Drawing.Point(0, 0);
			this.sysTableLayoutPanel_Main.Margin = new System.Windows.Forms.Padding(0);
			this.sysTableLayoutPanel_Main.Name = "sysTableLayoutPanel_Main";
			this.sysTableLayoutPanel_Main.RowCount = 3;
			// The rows split the 146-pixel height roughly 15% / 65% / 20%, giving about 21, 94 and
			// 31 pixels. These agree with the title bar, body and bottom strip sizes set below.
			this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.98576F));
			this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.9383F));
			this.sysTableLayoutPanel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.07594F));
			this.sysTableLayoutPanel_Main.Size = new System.Drawing.Size(513, 146);
			this.sysTableLayoutPanel_Main.TabIndex = 0;
			// sysPanelPictureBox
			this.sysPanelPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
			this.sysPanelPictureBox.Controls.Add(this.sysInfoPicture);
			this.sysPanelPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sysPanelPictureBox.DoubleBuffer = false;
			this.sysPanelPictureBox.IsCurledEdge = false;
			this.sysPanelPictureBox.Location = new System.Drawing.Point(0, 21);
			this.sysPanelPictureBox.Margin = new System.Windows.Forms.Padding(0);
			this.sysPanelPictureBox.Movable = false;
			this.sysPanelPictureBox.Name = "sysPanelPictureBox";
			this.sysPanelPictureBox.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
			this.sysPanelPictureBox.Size = new System.Drawing.Size(76, 94);
			this.sysPanelPictureBox.TabIndex = 1;
			// sysInfoPicture
			this.sysInfoPicture.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Right)));
			// Anchored top, bottom and right, so the icon keeps its distance from those edges of
			// the picture panel when it resizes.
			this.sysInfoPicture.Location = new System.Drawing.Point(17, 24);
			this.sysInfoPicture.Margin = new System.Windows.Forms.Padding(0);
			this.sysInfoPicture.Name = "sysInfoPicture";
			this.sysInfoPicture.Size = new System.Drawing.Size(40, 42);
			this.sysInfoPicture.TabIndex = 0;
			this.sysInfoPicture.TabStop = false;
			// sysPanel_Title
			this.TitlePanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Title.BackgroundImage")));
			// The title spans both columns, so the caption bar runs across the full width above
			// the picture and the body.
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
			// pictureBox1
			this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(4, 3);
			this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(15, 15);
			this.pictureBox1.TabIndex = 69;
			this.pictureBox1.TabStop = false;
			// sysLabel_Caption
			this.sysLabel_Caption.AutoSize = true;
			this.sysLabel_Caption.BackColor = System.Drawing.Color.Transparent;
			this.sysLabel_Caption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.sysLabel_Caption.ForeColor = System.Drawing.Color.White;
			this.sysLabel_Caption.Location = new System.Drawing.Point(24, 4);
			this.sysLabel_Caption.Movable = true;
			this.sysLabel_Caption.Name = "sysLabel_Caption";
			this.sysLabel_Caption.Size = new System.Drawing.Size(76, 13);
			this.sysLabel_Caption.TabIndex = 0;
			// Placeholder text that SetFeilds overwrites with the company and product names.
			this.sysLabel_Caption.Text = "CaptionText";
			// sysPanel_Bottom
			this.BottomPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Bottom.BackgroundImage")));
			// The bottom strip also spans both columns, so the buttons' x positions are measured
			// across the whole 513-pixel width.
			this.sysTableLayoutPanel_Main.SetColumnSpan(this.BottomPanel, 2);
			this.BottomPanel.Controls.Add(this.sysButtonOK);
			this.BottomPanel.Controls.Add(this.sysButtonYes);
			this.BottomPanel.Controls.Add(this.sysButton_No);
			this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BottomPanel.DoubleBuffer = false;
			this.BottomPanel.IsCurledEdge = false;
			this.BottomPanel.Location = new System.Drawing.Point(0, 115);
			this.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
			this.BottomPanel.Movable = false;
			this.BottomPanel.Name = "sysPanel_Bottom";
			this.BottomPanel.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
			this.BottomPanel.Size = new System.Drawing.Size(513, 31);
			this.BottomPanel.TabIndex = 1;
			// sysButtonOK
			this.sysButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sysButtonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sysButtonOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			// These starting positions matter only if SetFeilds hits none of its Choice cases. In
			// that case all three buttons stay visible at x = 280, 357 and 435.
			this.sysButtonOK.Location = new System.Drawing.Point(280, 4);
			this.sysButtonOK.Margin = new System.Windows.Forms.Padding(0);
			this.sysButtonOK.Name = "sysButtonOK";
			this.sysButtonOK.Size = new System.Drawing.Size(75, 23);
			this.sysButtonOK.TabIndex = 2;
			this.sysButtonOK.Text = "OK";
			this.sysButtonOK.UseVisualStyleBackColor = true;
			this.sysButtonOK.Click += new System.EventHandler(this.sysButtonOK_Click);
			// sysButtonYes
			this.sysButtonYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sysButtonYes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sysButtonYes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.sysButtonYes.Location = new System.Drawing.Point(357, 4);
			this.sysButtonYes.Margin = new System.Windows.Forms.Padding(0);
			this.sysButtonYes.Name = "sysButtonYes";
			this.sysButtonYes.Size = new System.Drawing.Size(75, 23);
			this.sysButtonYes.TabIndex = 1;
			this.sysButtonYes.Text = "Yes";
			this.sysButtonYes.UseVisualStyleBackColor = true;
			this.sysButtonYes.Click += new System.EventHandler(this.sysButtonYes_Click);
			// sysButton_No
			this.sysButton_No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.sysButton_No.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sysButton_No.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.sysButton_No.Location = new System.Drawing.Point(435, 4);
			this.sysButton_No.Margin = new System.Windows.Forms.Padding(0);
			this.sysButton_No.Name = "sysButton_No";
			this.sysButton_No.Size = new System.Drawing.Size(75, 23);
			// The tab order runs No, then Yes, then OK, right to left in the default layout.
			this.sysButton_No.TabIndex = 0;
			this.sysButton_No.Text = "No";
			this.sysButton_No.UseVisualStyleBackColor = true;
			this.sysButton_No.Click += new System.EventHandler(this.sysButton_No_Click);
			// sysPanelAlertBody
			this.sysPanelAlertBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
			this.sysPanelAlertBody.Controls.Add(this.lnklblPath);
			this.sysPanelAlertBody.Controls.Add(this.sysLabelMessage);
			this.sysPanelAlertBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sysPanelAlertBody.DoubleBuffer = false;
			this.sysPanelAlertBody.IsCurledEdge = false;
			this.sysPanelAlertBody.Location = new System.Drawing.Point(76, 21);
			this.sysPanelAlertBody.Margin = new System.Windows.Forms.Padding(0);
			this.sysPanelAlertBody.Movable = false;
			this.sysPanelAlertBody.Name = "sysPanelAlertBody";
			this.sysPanelAlertBody.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
			this.sysPanelAlertBody.Size = new System.Drawing.Size(437, 94);
			this.sysPanelAlertBody.TabIndex = 2;
			// lnklblPath
			this.lnklblPath.AutoSize = true;
			this.lnklblPath.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnklblPath.Location = new System.Drawing.Point(0, 68);
			this.lnklblPath.Name = "lnklblPath";
			this.lnklblPath.Size = new System.Drawing.Size(71, 16);
			this.lnklblPath.TabIndex = 1;
			this.lnklblPath.TabStop = true;
			this.lnklblPath.Text = "linkLabel1";
			// Hidden until SetFeilds gets a non-empty LinkText. It sits at y = 68 inside the body
			// panel, on top of the docked message label.
			this.lnklblPath.Visible = false;
			this.lnklblPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklblPath_LinkClicked);
			// sysLabelMessage
			this.sysLabelMessage.AutoEllipsis = true;
			this.sysLabelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.sysLabelMessage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.sysLabelMessage.Location = new System.Drawing.Point(0, 0);
			this.sysLabelMessage.Movable = false;
			this.sysLabelMessage.Name = "sysLabelMessage";
			this.sysLabelMessage.Size = new System.Drawing.Size(437, 94);
			this.sysLabelMessage.TabIndex = 0;
			this.sysLabelMessage.Text = "MessageText";
			this.sysLabelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// AlertMessage
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(515, 148);
			// With no control box and no border, the only ways out shown here are the three
			// buttons, each of which disposes the form.
			this.ControlBox = false;
			this.Controls.Add(this.pnlBase);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "AlertMessage";
			// Centred on screen rather than on the owning window.
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.pnlBase.ResumeLayout(false);
			this.sysTableLayoutPanel_Main.ResumeLayout(false);
			this.sysPanelPictureBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sysInfoPicture)).EndInit();
			this.TitlePanel.ResumeLayout(false);
			// The title panel and the body panel get an extra layout pass. They hold auto-sized
			// children: the caption label and the link label.
			this.TitlePanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.BottomPanel.ResumeLayout(false);
			this.sysPanelAlertBody.ResumeLayout(false);
			this.sysPanelAlertBody.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
