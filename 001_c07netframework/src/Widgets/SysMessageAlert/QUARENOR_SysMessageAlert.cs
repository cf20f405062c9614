/*
 * Shows a modal branded alert with an icon, a message and either an OK button or Yes and No
 * buttons, and reports which one was chosen. The constructor builds the controls, then loads
 * SatelliteAssembly.dll from the application folder and takes the panel and form background
 * bitmaps from its embedded resources. ShowAlertMessage is the override that the base class's
 * static ShowDialog calls. It sets the buttons, text, icon and caption through ShowAlert, blocks
 * in the modal loop, then returns the form's DialogResult.
 */
namespace GalneVan.Widgets.SysMessageAlert
{
    using System;
    using GalneVan.Tools;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public class QUARENOR_SysMessageAlert : SysMessageAlert
    {
        /// <summary>
        /// Holds the satellite assembly set by LoadSatelliteAssembly; GetManifestResource reads
        /// from it, so it must be loaded first.
        /// </summary>
        private Assembly assembly = null;
        private IContainer components = null;
        private Button btnOK;
        internal Label messageLabel;
        private Panel panel1;
        private Button btnYes;
        private Button btnNo;
        private ImageList imageList_ErrorImage;
        private PictureBox pictureBox_ErrorImg;
        private Sb.Windows.Forms.StylesSheet.StylesSheetManager stylesSheetManagerImpl1;

        public QUARENOR_SysMessageAlert()
        {
            this.assembly = null;
            this.components = null;
            // Controls are built before the images load because LoadBackgroundImages writes to
            // panel1; a failed assembly load throws out of the constructor rather than returning
            // false.
            this.InitializeComponent();
            if (this.LoadSatelliteAssembly())
            {
                this.LoadBackgroundImages();
            }
        }

        internal void LoadBackgroundImages()
        {
            Bitmap bitmap = null;
            try
            {
                // The first image goes behind the button strip and the second behind the whole
                // form; InitializeComponent sets both layouts to Stretch.
                bitmap = this.GetManifestResource("SatelliteAssembly.BACK_IMAGE_LIGHT_BLUE.JPG");
                if (bitmap != null)
                    this.panel1.BackgroundImage = bitmap;
                bitmap = this.GetManifestResource("SatelliteAssembly.QUARENOR_BACK_IMAGE_LIGHT_WHITE.png");
                if (bitmap != null)
                    this.BackgroundImage = bitmap;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private Bitmap GetManifestResource(string p_strManifestFile)
        {
            Bitmap bitmap = null;
            Stream manifestResourceStream = null;
            try
            {
                // Reads from the assembly loaded by LoadSatelliteAssembly, so the name must match
                // one of its embedded resources exactly.
                manifestResourceStream = this.assembly.GetManifestResourceStream(p_strManifestFile);
                bitmap = new Bitmap(manifestResourceStream);
            }
            catch (Exception)
            {
                throw;
            }
            return bitmap;
        }

        internal bool LoadSatelliteAssembly()
        {
            bool loaded = false;
            try
            {
                string startupPath = Application.StartupPath;
                // The path is resolved against the startup folder, so the DLL must sit next to the
                // executable; any load failure is rethrown, so this method never returns false.
                this.assembly = Assembly.LoadFile(startupPath + @"\SatelliteAssembly.dll");
                loaded = true;
            }
            catch (Exception)
            {
                throw;
            }
            return loaded;
        }

        internal void ShowAlert(Choice p_enmAlertType, string p_strProductName, string p_strMesageText, MessageAlertType p_enmMessageType)
        {
            this.ApplyChoiceButtons(p_enmAlertType);
            this.SetMessageText(p_strMesageText);
            this.UpdateMessageType(p_enmMessageType);
            this.Text = p_strProductName;

            // Blocks until a button sets DialogResult or the form closes, so callers can read the
            // result only after this returns.
            base.ShowDialog();
        }

        protected override DialogResult ShowAlertMessage(Choice p_enmAlertType, string p_strProductName, string p_strMesageText, MessageAlertType p_enmMessageType)
        {
            this.ShowAlert(p_enmAlertType, p_strProductName, p_strMesageText, p_enmMessageType);
            return this.DialogResult;
        }

        internal void SetMessageText(string p_strMesageText)
        {
            string strMesageText = p_strMesageText;

            // Messages over 80 characters get one line break, at the last space within the first
            // 79 characters, and the rest is kept whole rather than truncated. For example, a
            // 100-character message whose last such space is at index 70 becomes characters 0–69,
            // a newline, then characters 71–99. If there is no such space, the text is left
            // unchanged.
            if (p_strMesageText.Length > 80)
            {
                strMesageText = p_strMesageText.Substring(0, 79);
                int lastIndex = strMesageText.LastIndexOf(' ');
                if (lastIndex >= 0)
                {
                    strMesageText = p_strMesageText.Substring(0, lastIndex);
                    strMesageText = strMesageText + System.Environment.NewLine + p_strMesageText.Substring(lastIndex + 1, p_strMesageText.Length - lastIndex - 1);
                }
                else
                {
                    strMesageText = p_strMesageText;
                }
            }

            this.messageLabel.Text = strMesageText;
        }

        internal void ApplyChoiceButtons(Choice p_enmChoice)
        {
            // YES_NO shows Yes and No and hides OK; every other choice shows OK alone.
            switch (p_enmChoice)
            {
                case Choice.YES_NO:
                    this.btnNo.Visible = true;
                    this.btnYes.Visible = true;
                    this.btnOK.Visible = false;
                    break;

                default:
                    this.btnOK.Visible = true;
                    this.btnNo.Visible = false;
                    this.btnYes.Visible = false;
                    break;
            }
        }

        private void UpdateMessageType(MessageAlertType p_enmMessageType)
        {
            // Indices 0 to 3 follow the key names set on the image list in InitializeComponent;
            // any other type leaves the picture box image as it was.
            switch (p_enmMessageType)
            {
                case MessageAlertType.ERROR:
                    this.pictureBox_ErrorImg.Image = this.imageList_ErrorImage.Images[0];
                    break;

                case MessageAlertType.INFORMATION:
                    this.pictureBox_ErrorImg.Image = this.imageList_ErrorImage.Images[1];
                    break;
                case MessageAlertType.WARNING:
                    this.pictureBox_ErrorImg.Image = this.imageList_ErrorImage.Images[2];
                    break;
                case MessageAlertType.QUESTION:
                    this.pictureBox_ErrorImg.Image = this.imageList_ErrorImage.Images[3];
                    break;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK's DialogResult is OK, so the modal dialog reports OK when closed this way.
            this.Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form ends ShowDialog with this value.
            this.DialogResult = DialogResult.No;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the image list and style sheet manager that InitializeComponent
            // creates with it.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QUARENOR_SysMessageAlert));
            this.btnOK = new Button();
            this.messageLabel = new Label();
            this.panel1 = new Panel();
            this.btnYes = new Button();
            this.btnNo = new Button();
            this.imageList_ErrorImage = new ImageList(this.components);
            this.pictureBox_ErrorImg = new PictureBox();
            this.stylesSheetManagerImpl1 = new Sb.Windows.Forms.StylesSheet.StylesSheetManager(this.components);
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.pictureBox_ErrorImg).BeginInit();
            ((ISupportInitialize)this.stylesSheetManagerImpl1).BeginInit();
            base.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnOK.ForeColor = Color.MidnightBlue;
            this.btnOK.Location = new Point(207, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.stylesSheetManagerImpl1.SetStyle(this.btnOK, "");
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.messageLabel.BackColor = Color.Transparent;
            this.messageLabel.Location = new Point(50, 23);
            this.messageLabel.Name = "Message";
            this.messageLabel.Size = new Size(461, 51);
            this.stylesSheetManagerImpl1.SetStyle(this.messageLabel, "");
            this.messageLabel.TabIndex = 1;
            this.messageLabel.Text = "label1";
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 74);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(511, 39);
            this.stylesSheetManagerImpl1.SetStyle(this.panel1, "");
            this.panel1.TabIndex = 2;
            this.btnYes.DialogResult = DialogResult.Yes;
            this.btnYes.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnYes.ForeColor = Color.MidnightBlue;
            this.btnYes.Location = new Point(157, 9);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new Size(75, 23);
            this.stylesSheetManagerImpl1.SetStyle(this.btnYes, "");
            this.btnYes.TabIndex = 2;
            this.btnYes.Text = "Yes";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Visible = false;
            this.btnYes.Click += new EventHandler(this.btnYes_Click);
            this.btnNo.DialogResult = DialogResult.No;
            this.btnNo.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnNo.ForeColor = Color.MidnightBlue;
            this.btnNo.Location = new Point(238, 9);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(75, 23);
            this.stylesSheetManagerImpl1.SetStyle(this.btnNo, "");
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "No";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Visible = false;
            this.btnNo.Click += new EventHandler(this.btnNo_Click);
            this.imageList_ErrorImage.ImageStream = (ImageListStreamer)resources.GetObject("imageList_ErrorImage.ImageStream");
            this.imageList_ErrorImage.TransparentColor = Color.Transparent;
            this.imageList_ErrorImage.Images.SetKeyName(0, "error.png");
            this.imageList_ErrorImage.Images.SetKeyName(1, "information.png");
            this.imageList_ErrorImage.Images.SetKeyName(2, "warning.png");
            this.imageList_ErrorImage.Images.SetKeyName(3, "question.svg.png");
            this.pictureBox_ErrorImg.BackColor = Color.Transparent;
            this.pictureBox_ErrorImg.Location = new Point(12, 9);
            this.pictureBox_ErrorImg.Name = "pictureBox_ErrorImg";
            this.pictureBox_ErrorImg.Size = new Size(32, 32);
            this.stylesSheetManagerImpl1.SetStyle(this.pictureBox_ErrorImg, "");
            this.pictureBox_ErrorImg.TabIndex = 3;
            this.pictureBox_ErrorImg.TabStop = false;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            base.ClientSize = new Size(511, 113);
            base.Controls.Add(this.pictureBox_ErrorImg);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.messageLabel);
            this.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "QUARENOR_SysMessageAlert";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.stylesSheetManagerImpl1.SetStyle(this, "");
            this.Text = "AlertMessage";
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.pictureBox_ErrorImg).EndInit();
            ((ISupportInitialize)this.stylesSheetManagerImpl1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
