using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.CompilerServices;
using Sb.Windows.Forms.StylesSheet;

namespace GalneVan.Widgets.SysAboutUs
{
    public partial class PrinoVex_SysAboutUs : Form
    {
        #region declare class fields
        // Assembly class object 
        private Assembly mAsm;
        #endregion

        #region constructor method and calling propagation methods
        /// <summary>  
        /// Constructor method  
        /// </summary>  
        /// <param name="None"></param>  
        /// <returns>None</returns>          
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal PrinoVex_SysAboutUs()
        {
            // mAsm stays null unless TryLoadSatelliteAssembly succeeds. loadsatelliteimage
            // dereferences it, so images are only requested after a true return.
            this.mAsm = null;
            InitializeComponent();
            //call the propagation methods
            if (TryLoadSatelliteAssembly() == true)
            {
                // When the satellite assembly is missing, the designer's images stay in place and
                // the form still opens.
                LoadBackgroundImages();
            }
        }
        #endregion

        #region set_SatelliteImage
        /// <summary> 
        /// method to set the images to the formobject from the satellite assembly 
        /// </summary> 
        /// <param name="None"></param> 
        /// <returns>None</returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void LoadBackgroundImages()
        {
            Bitmap objbmp = null;
            try
            {
                //load the image from satellite assembly & set the picturebox control
                objbmp = loadsatelliteimage("SatelliteAssembly.SYSLOGO.gif");
                // A null means the resource name is not in the manifest, so the control keeps its
                // current image rather than losing it.
                if (objbmp != null) this.logoPictureBox.Image = objbmp;

                //load the image from satellite assembly & set the panel controlimage
                objbmp = loadsatelliteimage("SatelliteAssembly.BACKIMAGEDARKBLUE.JPG");
                if (objbmp != null) this.bottomPanel.BackgroundImage = objbmp;

                //load the image from satellite assembly & set the form background image
                objbmp = loadsatelliteimage("SatelliteAssembly.BACKIMAGELIGHTBLUE.JPG");
                if (objbmp != null) this.BackgroundImage = objbmp;
            }
            catch (Exception)
            {
                // A bad image in the satellite assembly still propagates, so the constructor and
                // the form creation fail.
                throw;
            }
        }

        /// <summary> 
        /// Method to get the Assembly Manifest and return the Image to the calling method
        /// </summary> 
        /// <param name="path"></param> 
        /// <returns>the bitmap read from the resource, or null if the resource is missing</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Bitmap loadsatelliteimage(string path)
        {
            Bitmap objbmp = null;
            Stream stream = null;
            try
            {
                //load the assembly manifest from satellite assembly
                stream = mAsm.GetManifestResourceStream(path);
                // The stream is left open because a GDI+ Bitmap built from a stream needs that
                // stream for the bitmap's whole lifetime.
                if (stream != null) objbmp = new Bitmap(stream);
            }
            catch (Exception)
            {
                throw;
            }
            //return the value to the calling method
            return objbmp;
        }
        #endregion

        #region satellite_LoadStatus
        /// <summary> 
        /// Method to load the satellite assembly
        /// </summary> 
        /// <param name="None"></param> 
        /// <returns>true if the satellite assembly was loaded</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool TryLoadSatelliteAssembly()
        {
            //set false by default
            bool value = false;
            // Any load failure, such as a missing or invalid DLL, is turned into false, so the
            // About form can open without its satellite images.
            try
            {
                //load the satellite assembly file and set to assembly object
                string path = Application.StartupPath;

                // Assembly.LoadFile needs an absolute path, and StartupPath gives the folder of
                // the running executable.
                mAsm = Assembly.LoadFile(path + "\\SatelliteAssembly.dll");
                value = true;
            }
            catch (Exception)
            {
                value = false;
            }
            //return the value back to the calling method
            return value;
        }
        #endregion

        #region control events handling
        /// <summary> OK Button Click </summary>             
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Support Link Label Click
        private void llbl_SysWebsite_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Failures to start the browser are swallowed, so a link click never throws out of the
            // form. Every link handler below follows this pattern.
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "iexplore";
                // The label's displayed Text, not its Link data, is what gets passed as the
                // argument, so the text must stay a full address.
                process.StartInfo.Arguments = this.supportLink.Text;
                process.Start();
                // Dispose releases only the Process object; the browser that was started keeps
                // running.
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }

        // Blog Link Label Click
        private void lbl_SysToolBlog_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.blogLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }
        // FAQ Link Label Click
        private void lbl_sysToolFAQ_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.faqLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }

        // Product Website Link Label Click
        private void ProductWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.productWebsiteLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }

        // Company Link Label Click
        private void CompanyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.companyLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }
        // PrinoVex Link Label Click
        private void PrinoVexLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.prinoVexLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }

        // Knowledge Base Link Label Click
        private void PrinoVexKBLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                process.StartInfo.FileName = "iexplore";
                process.StartInfo.Arguments = this.knowledgeBaseLink.Text;
                process.Start();
                process.Dispose();
            }
            catch (Exception)
            {
            }
        }
        #endregion
    }
}
