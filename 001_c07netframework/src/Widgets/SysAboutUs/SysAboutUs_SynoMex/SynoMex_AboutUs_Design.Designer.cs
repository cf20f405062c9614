using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Sb.Windows.Forms.StylesSheet;


namespace GalneVan.Widgets.SysAboutUs.SysAboutUs_SynoMex
{
    partial class SynoMex_SysAboutUs
    {
        #region User Datatype
        #endregion
        #region User and  Component Object Initialization
        private System.ComponentModel.IContainer components = null;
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
            this.stylesSheetManager1 = new StylesSheetManager(this.components);
             ((System.ComponentModel.ISupportInitialize)(this.stylesSheetManager1)).BeginInit();
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 237);
            this.Name = "SynoMex_SysAboutUs";
            stylesSheetManager1.SetStyle(this, "");
            this.Text = "SysAboutUs_SynoMex";
        ((System.ComponentModel.ISupportInitialize)(this.stylesSheetManager1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
