namespace ImageViewerPro
{
    partial class MergeProcessPresenter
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gv_showgrid = new System.Windows.Forms.DataGridView();
            this.pb_progressBar = new System.Windows.Forms.ProgressBar();
            this.lbl_summary = new System.Windows.Forms.Label();
            this.btn_stop = new GalneVan.Tools.SysButton.SysButton();
            this.btn_back = new GalneVan.Tools.SysButton.SysButton();
            ((System.ComponentModel.ISupportInitialize)(this.gv_showgrid)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_showgrid
            // 
            this.gv_showgrid.AllowUserToAddRows = false;
            this.gv_showgrid.AllowUserToDeleteRows = false;
            this.gv_showgrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gv_showgrid.BackgroundColor = System.Drawing.Color.White;
            this.gv_showgrid.Location = new System.Drawing.Point(10, 10);
            this.gv_showgrid.Name = "gv_showgrid";
            this.gv_showgrid.ReadOnly = true;
            this.gv_showgrid.RowHeadersVisible = false;
            this.gv_showgrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gv_showgrid.Size = new System.Drawing.Size(920, 330);
            this.gv_showgrid.TabIndex = 0;
            // 
            // pb_progressBar
            // 
            this.pb_progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_progressBar.Location = new System.Drawing.Point(10, 350);
            this.pb_progressBar.Name = "pb_progressBar";
            this.pb_progressBar.Size = new System.Drawing.Size(920, 20);
            this.pb_progressBar.TabIndex = 1;
            // 
            // lbl_summary
            // 
            this.lbl_summary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_summary.Location = new System.Drawing.Point(10, 378);
            this.lbl_summary.Name = "lbl_summary";
            this.lbl_summary.Size = new System.Drawing.Size(700, 60);
            this.lbl_summary.TabIndex = 2;
            // 
            // btn_stop
            // 
            this.btn_stop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_stop.Location = new System.Drawing.Point(740, 400);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(90, 30);
            this.btn_stop.TabIndex = 3;
            this.btn_stop.Text = "Stop";
            this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
            // 
            // btn_back
            // 
            this.btn_back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_back.Location = new System.Drawing.Point(840, 400);
            this.btn_back.Name = "btn_back";
            this.btn_back.Size = new System.Drawing.Size(90, 30);
            this.btn_back.TabIndex = 4;
            this.btn_back.Text = "Back";
            this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
            // 
            // MergeProcessPresenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gv_showgrid);
            this.Controls.Add(this.pb_progressBar);
            this.Controls.Add(this.lbl_summary);
            this.Controls.Add(this.btn_stop);
            this.Controls.Add(this.btn_back);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "MergeProcessPresenter";
            this.Size = new System.Drawing.Size(940, 440);
            ((System.ComponentModel.ISupportInitialize)(this.gv_showgrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.DataGridView gv_showgrid;
        public System.Windows.Forms.ProgressBar pb_progressBar;
        private System.Windows.Forms.Label lbl_summary;
        private GalneVan.Tools.SysButton.SysButton btn_stop;
        public GalneVan.Tools.SysButton.SysButton btn_back;
    }
}
