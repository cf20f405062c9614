/*
 * Shows a modal alert box with either an OK button or a Yes/No pair, an icon chosen by alert type,
 * a caption, and a message that may be split onto two lines. The base class calls
 * ShowAlertMessage, which passes through ShowAlert. ShowAlert sets the buttons, the text, the
 * image and the caption, then blocks in ShowDialog until a button closes the form, and afterwards
 * the form's DialogResult is returned. All controls, the image list loaded from embedded resources
 * and the style sheet manager are built once by init in the constructor. Button visibility stays
 * on the instance between calls, so ConfigureButtons sets all three buttons each time.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GalneVan.Tools;

namespace GalneVan.Widgets.SysMessageAlert
{
    #region ";== Module : SynoMex_MessageAlert.cs"
    /// <summary>
    /// This class provide a error,Information,Warning and question with proper image in basic form. 
    /// </summary>
    public class SynoMex_SysMessageAlert : SysMessageAlert
    {
        /// <summary>
        /// Owns the image list and the style sheet manager, which init creates with this container;
        /// Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnYes;
        internal System.Windows.Forms.Label MessageLabel;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Button btnNo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel PnlHeader;
        private System.Windows.Forms.PictureBox pictureBox_ErrorImg;
        /// <summary>
        /// SetAlertImage reads images by position, so the stream must hold at least four images in
        /// the order init names them: error, information, warning, question.
        /// </summary>
        private System.Windows.Forms.ImageList imageList_ErrorImage;
        private Sb.Windows.Forms.StylesSheet.StylesSheetManager stylesSheetManager1;

        /// <summary>
        /// This class provide a error,Information,Warning and question with proper image in basic form. 
        /// </summary>
        public SynoMex_SysMessageAlert()
        {
            // Every control field stays null until init runs, so init must run before any other
            // member touches them.
            init();
        }

        /// <summary>
        /// This is message function.
        /// </summary> 
        internal void ShowAlert(Choice choice, string caption, string message, MessageAlertType alertType)
        {
            // All setup happens before ShowDialog because ShowDialog blocks until the form closes.
            ConfigureButtons(choice);
            SetMessageText(message);
            SetAlertImage(alertType);
            Text = caption;
            // The value ShowDialog returns is not used here; ShowAlertMessage reads the form's
            // DialogResult property after the form closes.
            ShowDialog();
        }

        /// <summary>
        /// Returns Yes or No for a YESNO choice and OK otherwise, depending on which footer button
        /// closed the dialog.
        /// </summary>
        protected override DialogResult ShowAlertMessage(Choice choice, string caption, string message, MessageAlertType alertType)
        {
            ShowAlert(choice, caption, message, alertType);
            return DialogResult;
        }
        /// <summary>
        /// This is input message function.
        /// </summary> 
        internal void SetMessageText(string message)
        {
            // A message of 80 characters or fewer is shown as is; a null message throws when its
            // Length is read.
            string text = message;
            if (message.Length > 80)
            {
                // Takes indexes 0 to 78 only, so a space at index 79 or later is never picked as
                // the break point.
                text = message.Substring(0, 79);  // 1st line
                // Example: for a 100-character message whose last space in that span is at index
                // 70, line one is characters 0 to 69 and line two is characters 71 to 99. The
                // space itself is dropped, and the second line is never wrapped again however long
                // it is.
                int spaceIndex = text.LastIndexOf(' ');
                if (spaceIndex >= 0)
                {
                    text = message.Substring(0, spaceIndex);    // 1st line
                    text += Environment.NewLine;
                    // The length argument runs from just past the space to the end of the message.
                    text += message.Substring(spaceIndex + 1, message.Length - (spaceIndex + 1)); // 2nd line
                }
                else
                {
                    // If the first 79 characters hold no space there is nowhere to break, so the
                    // truncated text is replaced with the whole message on one line.
                    text = message;
                }
            }
            MessageLabel.Text = text;
        }
        /// <summary>
        /// This set the the dialog box button.
        /// </summary> 
        internal void ConfigureButtons(Choice choice)
        {
            // Only YESNO shows the Yes/No pair; any other Choice value falls through to the single
            // OK button.
            if (choice == Choice.YESNO)
            {
                btnNo.Visible = true;
                btnYes.Visible = true;
                btnOK.Visible = false;
                return;
            }
            btnOK.Visible = true;
            btnNo.Visible = false;
            btnYes.Visible = false;
        }

        /// <summary>
        /// This select message alert type.
        /// </summary> 
        void SetAlertImage(MessageAlertType alertType)
        {
            // The switch has no default, so a value outside these four cases leaves whatever image
            // the picture box already holds.
            switch (alertType)
            {
                case MessageAlertType.ERROR:
                    {
                        pictureBox_ErrorImg.Image = imageList_ErrorImage.Images[0];
                        break;
                    }
                case MessageAlertType.INFORMATION:
                    {
                        pictureBox_ErrorImg.Image = imageList_ErrorImage.Images[1];
                        break;
                    }
                case MessageAlertType.WARNING:
                    {
                        pictureBox_ErrorImg.Image = imageList_ErrorImage.Images[2];
                        break;
                    }
                case MessageAlertType.QUESTION:
                    {
                        pictureBox_ErrorImg.Image = imageList_ErrorImage.Images[3];
                        break;
                    }
            }
        }
        private void btnYes_Click(object sender, System.EventArgs e)
        {
            // The button's own DialogResult, set in init, already closes the modal form with this
            // value. Setting the form's DialogResult here gives the same result.
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
        }

        private void btnNo_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }




        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal are the container's components released; base.Dispose
            // handles the controls in the Controls collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void init()
        {
            this.components = new System.ComponentModel.Container();
            // Reads resources embedded for this type; the image list stream and the form icon
            // below are fetched through it.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynoMex_SysMessageAlert));
            this.btnYes = new System.Windows.Forms.Button();
            this.MessageLabel = new System.Windows.Forms.Label();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnNo = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.PnlHeader = new System.Windows.Forms.Panel();
            this.pictureBox_ErrorImg = new System.Windows.Forms.PictureBox();
            this.imageList_ErrorImage = new System.Windows.Forms.ImageList(this.components);
            this.stylesSheetManager1 = new Sb.Windows.Forms.StylesSheet.StylesSheetManager(this.components);
            // Each SuspendLayout and BeginInit here is paired with a ResumeLayout or EndInit at
            // the end of init; the pairs must stay matched if controls are added or removed.
            this.pnlFooter.SuspendLayout();
            this.PnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ErrorImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylesSheetManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnYes
            // 
            this.btnYes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(180)))), ((int)(((byte)(242)))));
            // Because the button has a DialogResult, clicking it while the form is modal sets the
            // form's result and closes it.
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYes.ForeColor = System.Drawing.Color.Transparent;
            // Yes at x 142 and No at x 262 span 142 to 352, while OK spans 204 to 294, so both
            // layouts sit near the middle of the 502-pixel footer.
            this.btnYes.Location = new System.Drawing.Point(142, 4);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(90, 27);
            this.stylesSheetManager1.SetStyle(this.btnYes, "");
            this.btnYes.TabIndex = 5;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = false;
            // Yes and No start hidden, so a form shown without ConfigureButtons would offer only
            // OK.
            this.btnYes.Visible = false;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // MessageLabel
            // 
            this.MessageLabel.BackColor = System.Drawing.Color.Transparent;
            this.MessageLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel.Location = new System.Drawing.Point(42, 8);
            this.MessageLabel.Name = "Message";
            this.MessageLabel.Size = new System.Drawing.Size(454, 43);
            this.stylesSheetManager1.SetStyle(this.MessageLabel, "");
            this.MessageLabel.TabIndex = 4;
            this.MessageLabel.Text = "label1";
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlFooter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // The footer holds the three buttons, and the header below holds the message label and
            // the icon.
            this.pnlFooter.Controls.Add(this.btnYes);
            this.pnlFooter.Controls.Add(this.btnNo);
            this.pnlFooter.Controls.Add(this.btnOK);
            this.pnlFooter.Location = new System.Drawing.Point(8, 71);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(502, 38);
            this.stylesSheetManager1.SetStyle(this.pnlFooter, "");
            this.pnlFooter.TabIndex = 3;
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(180)))), ((int)(((byte)(242)))));
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNo.ForeColor = System.Drawing.Color.Transparent;
            this.btnNo.Location = new System.Drawing.Point(262, 4);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(90, 27);
            this.stylesSheetManager1.SetStyle(this.btnNo, "");
            this.btnNo.TabIndex = 4;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = false;
            this.btnNo.Visible = false;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(180)))), ((int)(((byte)(242)))));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ForeColor = System.Drawing.Color.Transparent;
            this.btnOK.Location = new System.Drawing.Point(204, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 27);
            this.stylesSheetManager1.SetStyle(this.btnOK, "");
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PnlHeader
            // 
            this.PnlHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.PnlHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlHeader.Controls.Add(this.MessageLabel);
            // The picture box is placed at the left edge of the header, and the label starts at x
            // 42 to clear its 37-pixel width.
            this.PnlHeader.Controls.Add(this.pictureBox_ErrorImg);
            this.PnlHeader.Location = new System.Drawing.Point(8, 7);
            this.PnlHeader.Name = "PnlHeader";
            this.PnlHeader.Size = new System.Drawing.Size(502, 62);
            this.stylesSheetManager1.SetStyle(this.PnlHeader, "");
            this.PnlHeader.TabIndex = 2;
            // 
            // pictureBox_ErrorImg
            // 
            this.pictureBox_ErrorImg.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_ErrorImg.Location = new System.Drawing.Point(1, 3);
            this.pictureBox_ErrorImg.Name = "pictureBox_ErrorImg";
            this.pictureBox_ErrorImg.Size = new System.Drawing.Size(37, 32);
            this.stylesSheetManager1.SetStyle(this.pictureBox_ErrorImg, "");
            this.pictureBox_ErrorImg.TabIndex = 6;
            this.pictureBox_ErrorImg.TabStop = false;
            // 
            // imageList_ErrorImage
            // 
            this.imageList_ErrorImage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_ErrorImage.ImageStream")));
            this.imageList_ErrorImage.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList_ErrorImage.Images.SetKeyName(0, "error.png");
            this.imageList_ErrorImage.Images.SetKeyName(1, "information.png");
            this.imageList_ErrorImage.Images.SetKeyName(2, "warning.png");
            this.imageList_ErrorImage.Images.SetKeyName(3, "question.svg.png");
            // 
            // SynoMex_MessageAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(518, 113);
            // With no control box the title bar has no close, minimize or maximize buttons, so the
            // footer buttons are the way to close the form.
            this.ControlBox = false;
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.PnlHeader);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // A fixed single border and the disabled maximize and minimize boxes keep the form at
            // its 518 by 113 client size.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SynoMex_MessageAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.stylesSheetManager1.SetStyle(this, "");
            this.Text = "SynoMex Alert Message";
            this.pnlFooter.ResumeLayout(false);
            this.PnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ErrorImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stylesSheetManager1)).EndInit();
            // Passing false applies no layout now; the pending layout is done when the form is
            // shown.
            this.ResumeLayout(false);
        }
    }
    #endregion
}
