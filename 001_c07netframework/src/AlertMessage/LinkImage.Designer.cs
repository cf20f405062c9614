namespace AlertMessageDialogs
{
    internal partial class LinkImage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBoxLink;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxLink = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLink
            // 
            this.pictureBoxLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxLink.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLink.Name = "pictureBoxLink";
            this.pictureBoxLink.Size = new System.Drawing.Size(484, 361);
            this.pictureBoxLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLink.TabIndex = 0;
            this.pictureBoxLink.TabStop = false;
            // 
            // LinkImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.pictureBoxLink);
            this.Name = "LinkImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LinkImage";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLink)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
