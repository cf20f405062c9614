namespace ImageViewerPro
{
    partial class Splash
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbl_product = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.lbl_product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_product.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Bold);
            this.lbl_product.ForeColor = System.Drawing.Color.White;
            this.lbl_product.Name = "lbl_product";
            this.lbl_product.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_version.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_version.Font = new System.Drawing.Font("Verdana", 9F);
            this.lbl_version.ForeColor = System.Drawing.Color.White;
            this.lbl_version.Height = 40;
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 84, 147);
            this.ClientSize = new System.Drawing.Size(480, 260);
            this.Controls.Add(this.lbl_product);
            this.Controls.Add(this.lbl_version);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_product;
        private System.Windows.Forms.Label lbl_version;
    }
}
