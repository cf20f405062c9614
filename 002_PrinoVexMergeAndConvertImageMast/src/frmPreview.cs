/*
 * Shows a PDF preview of the file named in the first cell of row. Load puts a waiting image on the
 * form and starts a background worker. The worker converts the input, or its entry in
 * Scan_Presenter.ConvertdFiles, into the Preview folder beside the executable and records the
 * outcome in m_success. The completion handler then replaces the form's contents with a PDF viewer
 * on Preview.pdf, or with a fallback image when conversion failed. The caller must set row before
 * the form loads.
 */
using PDFView;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ImageViewerPro
{
    public partial class frmPreview : Form
    {
        string m_strclassName;
        private static log4net.ILog m_objLogFile;
        private System.ComponentModel.BackgroundWorker m_WorkerPreview;
        /// <summary>
        /// Must be set by the caller before the form is shown; DoWork reads only its first cell.
        /// </summary>
        public DataGridViewRow row;
        public DataGridViewRow row1;
        /// <summary>
        /// Written on the worker thread and read in the completion handler once the work has ended;
        /// stays false if DoWork throws.
        /// </summary>
        private bool m_success;
        public frmPreview()
        {
            m_strclassName = "frmPreview";
            m_success = false;
            InitializeComponent();

        }
        private void frmPreview_Load(object sender, EventArgs e)
        {
            try
            {
                m_WorkerPreview = new System.ComponentModel.BackgroundWorker();
                // Removing the handler before adding it keeps it from being attached twice.
                m_WorkerPreview.DoWork -= M_WorkerPreview_DoWork;
                m_WorkerPreview.DoWork += new System.ComponentModel.DoWorkEventHandler(this.M_WorkerPreview_DoWork);
             
                m_WorkerPreview.RunWorkerCompleted -= M_WorkerPreview_RunWorkerCompleted;
                m_WorkerPreview.RunWorkerCompleted += M_WorkerPreview_RunWorkerCompleted;

                // The shared logger is assigned here, so every other method relies on Load having
                // run first.
                frmPreview.m_objLogFile = log4net.LogManager.GetLogger("Scan_Presenter");
                PictureBox pic = new PictureBox();
                pic.Image = global::ImageViewerPro.Properties.Resources.gears_an;
                // Places the image left of and above the centre; for example, a 1000x700 form
                // gives (450, 250).
                pic.Location = new System.Drawing.Point(this.Width / 2 - 50, this.Height / 2 - 100);
                pic.Size = new System.Drawing.Size(73, 68);
                this.Controls.Add(pic);
                frmPreview.m_objLogFile.Error("Picture Added to previoe successfully");

                showPreview();

            }
            catch (Exception ex)
            {
                frmPreview.m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : track_Opacity_Scroll()" + ex);
            }
        }
        private void M_WorkerPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                frmPreview.m_objLogFile.Error("Inside Runworker Complete");
                var pathString = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview";
                // Clearing the controls removes the waiting image added in Load.
                this.Controls.Clear();
                pdfViewer1 = new PDFView.PDFViewer();


                if (m_success)
                {
                    try
                    {

                        // Expects the conversion to have written Preview.pdf into the Preview
                        // folder; if setting the file name fails, the error is logged and the
                        // viewer is still added.
                        pdfViewer1.FileName = pathString + "\\Preview.pdf";

                    }
                    catch (Exception ex)
                    {
                        frmPreview.m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + ex);
                    }


                    this.Controls.Add(pdfViewer1);
                    frmPreview.m_objLogFile.Error("Added in cotrol ");
                    pdfViewer1.Dock = DockStyle.Fill;

                    // Lets pending window messages run so the viewer paints at once.
                    System.Windows.Forms.Application.DoEvents();

                }
                else
                {

                    this.Controls.Clear();

                    PictureBox pic = new PictureBox();
                    pic.Image = global::ImageViewerPro.Properties.Resources.preview;
                    pic.Location = new System.Drawing.Point(this.Width / 2 - 50, this.Height / 2 - 100);
                    pic.Size = new System.Drawing.Size(73, 68);
                    this.Controls.Add(pic);

                }
                frmPreview.m_objLogFile.Error("Last in  Runworker Complete");


            }
            catch (Exception ex)
            {
                frmPreview.m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + ex);
            }
        }
        private void M_WorkerPreview_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {

                frmPreview.m_objLogFile.Error("Inside M_WorkerPreview Do work ");
                var pathString = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview";
                if (!System.IO.Directory.Exists(pathString))
                {
                    System.IO.Directory.CreateDirectory(pathString);
                }

                string pdfFilePassword = "";
                // If the cell is empty, ToString throws, the catch logs it and m_success stays
                // false, so the fallback image appears.
                string inputFilePath = row.Cells[0].Value.ToString();
                MergeProcess objMerge = new MergeProcess(null, null);
                Aspose.Pdf.Document doc = null;

                // A file already converted elsewhere is looked up by its original path, and the
                // stored converted path is used in its place.
                if (Scan_Presenter.ConvertdFiles.ContainsKey(inputFilePath))
                {
                    string value;

                    bool result = Scan_Presenter.ConvertdFiles.TryGetValue(inputFilePath, out value);

                    if (result)
                    {
                        inputFilePath = value;
                    }

                }

                // Conversion writes into the Preview folder and is passed 0, an empty password and
                // true; its boolean result alone decides which view the completion handler builds.
                if (objMerge.ConvertImagesWithAspose(inputFilePath, pathString, 0, pdfFilePassword, ref doc, null, true))
                {
                    m_success = true;

                }
                else
                    m_success = false;




                doc = null;
                objMerge = null;
                frmPreview.m_objLogFile.Error("Last in DoWork");
                frmPreview.m_objLogFile.Error(m_success);
            }
            catch (Exception ex)
            {

                frmPreview.m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_DoWork()" + ex);
            }
        }

        private void showPreview()
        {
            try
            {
                frmPreview.m_objLogFile.Error("showPreview()Method");

                // RunWorkerAsync throws if the worker is already busy; that error is logged and no
                // second conversion starts.
                m_WorkerPreview.RunWorkerAsync();

            }
            catch (Exception ex)
            {
                frmPreview.m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name : showPreview()" + ex);
            }
        }
    }
}
